namespace Entities.ViewModelEntities.Admin.Supplier
{
    public class Supplier
    {
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
    }
}
