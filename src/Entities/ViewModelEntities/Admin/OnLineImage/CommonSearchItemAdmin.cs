namespace Entities.ViewModelEntities.Admin.OnLineImage
{
    public class CommonSearchItemAdmin
    {
    }
}
