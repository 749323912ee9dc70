/*
 * Holds a country's ID, name, code and active flag.
 */
namespace Entities.ViewModelEntities.Admin.Country
{
    public class CountryDetails
    {
        public int CountryID { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public bool IsActive { get; set; }
    }
}
