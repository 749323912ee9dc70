namespace Entities.DomainEntities
{
    /// <summary>
    /// Holds a document type's template link, name, description, active flag, metadata IDs packed
    /// into a string, and its folders.
    /// </summary>
    public class DocumentType
    {
        public int DocumentTypeID { get; set; }
        public int DocTypeTemplateID { get; set; }
        public string DocumentTypeName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public string MetadataIDs { get; set; }
        public IList<Folder> Folders { get; set; }
        /// <summary>
        /// SearchText and the nested DocumentTypes list let one instance also carry a search term
        /// and a result list.
        /// </summary>
        public string SearchText { get; set; }
        public IList<DocumentType> DocumentTypes { get; set; }
    }
}
