namespace Entities.DomainEntities
{
    /// <summary>
    /// Holds a business unit's name, description and active flag, with its linked country IDs
    /// packed into one string.
    /// </summary>
    public class BusinessUnit
    {
        public int BUID { get; set; }
        public string BusinessUnitName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public string CountryIDs { get; set; }
    }
}
