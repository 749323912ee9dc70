/*
 * Carries a business unit ID and a country ID as input.
 */
namespace Entities.ViewModelEntities.Admin.OnLineImage
{
    public class InputParam
    {
        public int BUID { get; set; }
        public int CountryID { get; set; }
    }
}
