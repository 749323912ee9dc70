/*
 * Pairs a search text with a list of department details.
 */
namespace Entities.ViewModelEntities.Admin.Department
{
    public class ListDepartmentItems
    {
        public string SearchText { get; set; }
        public IList<DepartmentDetails> DepartmentItems { get; set; }
    }
}
