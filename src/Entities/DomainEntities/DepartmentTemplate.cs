namespace Entities.DomainEntities
{
    public class DepartmentTemplate
    {
    }
}
