/*
 * Holds one comment with its author's identifier and name, its text and a non-nullable creation
 * time.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class CommentDetails
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string CommentText { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
