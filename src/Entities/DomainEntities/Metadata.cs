namespace Entities.DomainEntities
{
    public class Metadata
    {
        public int MetadataID { get; set; }
        public int Sequence { get; set; }
    }
}
