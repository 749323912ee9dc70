/*
 * Wraps an array of department templates, with the type name qualified because DepartmentTemplate
 * names this namespace.
 */
namespace Entities.ViewModelEntities.Admin.DepartmentTemplate
{
    public class ListDepartmentTemplate
    {
        public DomainEntities.DepartmentTemplate[] Items { get; set; }
    }
}
