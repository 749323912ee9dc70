namespace Entities.DomainEntities
{
    public class Hierarchy
    {
        public int BUID { get; set; }
        public int CountryID { get; set; }
        public int DepartmentID { get; set; }
        public int DocumentTypeID { get; set; }
    }
}
