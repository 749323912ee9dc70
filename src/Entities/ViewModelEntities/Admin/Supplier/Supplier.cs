namespace Entities.ViewModelEntities.Admin.Supplier
{
    public class Supplier
    {
    }
}
