/*
 * Describes a folder tied to a document type; the folder and parent identifiers are nullable, so
 * either may be absent.
 */
namespace Entities.ViewModelEntities
{
    public class FolderStructure
    {
        public int? FolderID { get; set; }
        public string FolderName { get; set; }
        public int? ParentFolderID { get; set; }
        public int DocumentTypeID { get; set; }
        public string DocumentTypeName { get; set; }
    }
}
