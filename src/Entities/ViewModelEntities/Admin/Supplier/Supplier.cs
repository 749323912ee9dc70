/*
 * Holds a supplier's ID, name, email, phone, address and active flag.
 */
namespace Entities.ViewModelEntities.Admin.Supplier
{
    public class Supplier
    {
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string EmailID { get; set; }
        public string PhoneNo { get; set; }
        public string Address { get; set; }
        public bool IsActive { get; set; }
    }
}
