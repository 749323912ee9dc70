namespace Entities.ViewModelEntities.Admin.DepartmentTemplate
{
    public class ListDepartmentTemplate
    {
    }
}
