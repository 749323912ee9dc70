namespace Entities.DomainEntities
{
    /// <summary>
    /// Flattens one hierarchy path into paired ID and name fields for the business unit, country,
    /// department and document type.
    /// </summary>
    public class NewHierarchy
    {
        public int BUID { get; set; }
        public string BusinessUnitName { get; set; }
        public int CountryID { get; set; }
        public string CountryName { get; set; }
        public int DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public int DocumentTypeID { get; set; }
        public string DocumentTypeName { get; set; }
    }
}
