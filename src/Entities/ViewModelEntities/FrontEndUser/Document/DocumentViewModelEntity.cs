/*
 * Carries the document, task, draft and user identifiers with a comment text as one request
 * object.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class DocumentViewModelEntity
    {
        public int DocumentID { get; set; }
        public int TaskID { get; set; }
        public int DraftID { get; set; }
        public int UserID { get; set; }
        public string CommentText { get; set; }
    }
}
