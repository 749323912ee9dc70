/*
 * Holds a business unit's ID, name, description and active flag.
 */
namespace Entities.ViewModelEntities.BusinessUnit
{
    public class BusinessUnitItem
    {
        public int BUID { get; set; }
        public string BusinessUnitName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
