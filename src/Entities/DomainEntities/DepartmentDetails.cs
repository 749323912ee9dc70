namespace Entities.DomainEntities
{
    /// <summary>
    /// Holds a department's template link, name, description and active flag. Its related country
    /// IDs and document type IDs are each packed into a single string.
    /// </summary>
    public class DepartmentDetails : EntitiesBase
    {
        public int DepartmentID { get; set; }
        public int DepartmentTemplateID { get; set; }
        public string DepartmentName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public string CountryIDs { get; set; }
        public string DocumentTypeIDs { get; set; }
    }
}
