/*
 * Pairs a search text with a list of suppliers.
 */
namespace Entities.ViewModelEntities.Admin.Supplier
{
    public class ListSuppliers
    {
        public string SearchText { get; set; }
        public IList<Supplier> SupplierItems { get; set; }
    }
}
