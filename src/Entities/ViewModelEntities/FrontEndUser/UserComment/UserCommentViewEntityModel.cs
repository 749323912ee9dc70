/*
 * Describes one comment with its document, title, author name and text, plus two nested containers
 * for lists of such comments.
 */
namespace Entities.ViewModelEntities.FrontEndUser.UserComment
{
    public class UserCommentViewEntityModel
    {
        public int DocumentID { get; set; }
        public string Title { get; set; }
        public string UserName { get; set; }
        public string CommentText { get; set; }

        public class UserCommentItems
        {
            public List<UserCommentViewEntityModel> UserCommentList { get; set; }
        }

        /// <summary>
        /// Differs from UserCommentItems only by adding a DocumentID alongside the same list type.
        /// </summary>
        public class clsUserComment
        {
            public int DocumentID { get; set; }
            public List<UserCommentViewEntityModel> UserCommentList { get; set; }
        }
    }
}
