/*
 * Describes a support record with user, subject, description, status, reply text and an optional
 * creation time.
 */
namespace Entities.ViewModelEntities.Support
{
    public class Support
    {
        public int SupportID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public string ReplyText { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Entries of this list are Support objects themselves, so each can hold its own Replies
        /// list in turn.
        /// </summary>
        public List<Support> Replies { get; set; }
    }
}
