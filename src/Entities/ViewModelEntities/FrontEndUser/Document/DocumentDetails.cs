/*
 * Describes one document with its identifiers, title, raw file bytes, status, version, approval
 * level and action, plus lists of attached images and comments.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class DocumentDetails
    {
        public int DocumentID { get; set; }
        public List<AssetDomainEntity> ImageList { get; set; }
        public int DraftID { get; set; }
        public int TaskID { get; set; }
        public int UserID { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Holds the whole file content in memory as bytes; it stays null unless set.
        /// </summary>
        public byte[] FileData { get; set; }
        public string Status { get; set; }
        public int Version { get; set; }
        public int ApprovalLevel { get; set; }
        public string Action { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Self-referencing list: a DocumentDetails can hold more DocumentDetails, so the shape can
        /// nest to any depth.
        /// </summary>
        public List<DocumentDetails> Items { get; set; }
        public List<CommentDetails> Comments { get; set; }
    }
}
