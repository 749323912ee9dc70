namespace Entities.DomainEntities
{
    /// <summary>
    /// Names a document type template with its folders and metadata.
    /// </summary>
    public class DocTypeTemplate
    {
        public int DocTypeTemplateID { get; set; }
        public string TemplateName { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both arrays default to empty, not null.
        /// </summary>
        public Folder[] Folders { get; set; } = [];
        public Metadata[] Metadata { get; set; } = [];
    }
}
