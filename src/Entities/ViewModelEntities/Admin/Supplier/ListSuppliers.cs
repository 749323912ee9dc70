namespace Entities.ViewModelEntities.Admin.Supplier
{
    public class ListSuppliers
    {
    }
}
