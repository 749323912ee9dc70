using Entities.DomainEntities;

namespace Managers.Managers.Department
{
    public class DepartmentManager : Managers.ManagerBaseGeneric<DepartmentDetails>
    {
    }
}
