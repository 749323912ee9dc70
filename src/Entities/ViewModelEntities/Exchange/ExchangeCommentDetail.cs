/*
 * Carries one comment on an asset as plain properties, with a nullable creation time that may be
 * absent.
 */
namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeCommentDetail
    {
        public int ExchangeCommentID { get; set; }
        public int AssetID { get; set; }
        public int UserID { get; set; }
        public string EmailID { get; set; }
        public string CommentText { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
