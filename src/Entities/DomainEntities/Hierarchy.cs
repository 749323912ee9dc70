namespace Entities.DomainEntities
{
    /// <summary>
    /// Describes a hierarchy node: its parent ID, name, and business unit, country, department and
    /// document type IDs. Hierarchies nests child nodes of the same type.
    /// </summary>
    public class Hierarchy
    {
        public int HierarchyID { get; set; }
        public int ParentHierarchyID { get; set; }
        public string HierarchyName { get; set; }
        public int BUID { get; set; }
        public int CountryID { get; set; }
        public int DepartmentID { get; set; }
        public int DocumentTypeID { get; set; }
        public List<Hierarchy> Hierarchies { get; set; }
    }
}
