/*
 * Describes one folder with its name and a non-nullable parent folder identifier.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class FolderHierarchy
    {
        public int FolderID { get; set; }
        public string FolderName { get; set; }
        public int ParentFolderID { get; set; }
    }
}
