namespace Entities.DomainEntities
{
    /// <summary>
    /// Represents one entry in a user's favourites, which is either a folder or a document or draft
    /// reference, as marked by IsFolder.
    /// </summary>
    public class Favourite : EntitiesBase
    {
        public int FavDocumentID { get; set; }
        public int FavFolderID { get; set; }
        public int ParentFavFolderID { get; set; }
        public string FolderName { get; set; }
        /// <summary>
        /// DocumentID, FolderID and DraftID are nullable, so only the ones that apply need values.
        /// </summary>
        public int? DocumentID { get; set; }
        public int? FolderID { get; set; }
        public int? DraftID { get; set; }
        public string Title { get; set; }
        public bool IsFolder { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
