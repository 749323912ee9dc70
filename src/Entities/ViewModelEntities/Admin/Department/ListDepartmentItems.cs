namespace Entities.ViewModelEntities.Admin.Department
{
    public class ListDepartmentItems
    {
    }
}
