namespace Entities.DomainEntities
{
    /// <summary>
    /// Describes a folder within a document type, with a parent folder ID forming a tree and a
    /// separate UniqueFolderID.
    /// </summary>
    public class Folder
    {
        public int FolderID { get; set; }
        public int DocumentTypeID { get; set; }
        public string FolderName { get; set; }
        public int ParentFolderID { get; set; }
        public int UniqueFolderID { get; set; }
    }
}
