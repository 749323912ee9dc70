namespace Entities.DomainEntities
{
    public class DocumentType
    {
        public int DocumentTypeID { get; set; }
        public string DocumentTypeName { get; set; }
    }
}
