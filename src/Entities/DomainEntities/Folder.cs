namespace Entities.DomainEntities
{
    public class Folder
    {
        public string FolderName { get; set; }
        public int ParentFolderID { get; set; }
        public int UniqueFolderID { get; set; }
    }
}
