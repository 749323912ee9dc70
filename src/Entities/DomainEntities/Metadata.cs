namespace Entities.DomainEntities
{
    public class Metadata
    {
        public int MetadataID { get; set; }
        public string MetadataName { get; set; }
        public string ControlType { get; set; }
        public int ParentMetadataID { get; set; }
    }
}
