namespace Entities.DomainEntities
{
    public class DocumentType
    {
        public int DocumentTypeID { get; set; }
        public int DocTypeTemplateID { get; set; }
    }
}
