/*
 * Declares a department manager that adds no members beyond ManagerBaseGeneric over
 * DepartmentDetails.
 */
using Entities.DomainEntities;

namespace Managers.Managers.Department
{
    public class DepartmentManager : ManagerBaseGeneric<DepartmentDetails>
    {
    }
}
