/*
 * Stores support tickets and their replies through DataAccessBase. Tickets are read with the
 * submitter's user name from the shared Tickets query, and posting a reply reloads the whole
 * ticket, so the caller gets the updated thread from one call.
 */
namespace DAL
{
    public class SupportAccess : DataAccessBase, ISupport
    {
        public SupportAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Ends in a space so callers can append a WHERE clause. The LEFT JOIN keeps a ticket whose
        /// user row is missing, with UserName null.
        /// </summary>
        private const string Tickets = "SELECT s.*, u.UserName FROM Support s LEFT JOIN Users u ON u.UserID = s.UserID ";

        public ResultSet AddSupportItem(Entities.DomainEntities.Support objSupport, int UserId) => new ResultSet { IsSuccess = true, ID = Insert("INSERT INTO Support (UserID, Subject, Description) VALUES (@p0, @p1, @p2)", UserId, objSupport.Subject, objSupport.Description) };
        /// <summary>
        /// A null SearchText becomes an empty pattern that matches every ticket, and a null Status
        /// compares the column with itself, so neither filter applies. The newest tickets come
        /// first.
        /// </summary>
        public List<Entities.ViewModelEntities.Support.Support> GetSupportItemList(SupportSearchItem objSearchItem, int UserId) => List<Entities.ViewModelEntities.Support.Support>(Tickets + "WHERE s.UserID = @p0 AND (s.Subject || ' ' || IFNULL(s.Description, '')) LIKE '%' || IFNULL(@p1, '') || '%' AND s.Status = IFNULL(@p2, s.Status) ORDER BY s.SupportID DESC", UserId, objSearchItem.SearchText, objSearchItem.Status);

        public Entities.ViewModelEntities.Support.Support GetSupportDetail(int SupportId, int UserId)
        {
            Entities.ViewModelEntities.Support.Support objSupport = Single<Entities.ViewModelEntities.Support.Support>(Tickets + "WHERE s.SupportID = @p0", SupportId);
            if (objSupport != null)
            {
                objSupport.Replies = List<Entities.ViewModelEntities.Support.Support>("SELECT r.SupportID, r.UserID, r.ReplyText, r.CreatedDate, u.UserName FROM SupportReply r LEFT JOIN Users u ON u.UserID = r.UserID WHERE r.SupportID = @p0 ORDER BY r.SupportReplyID", SupportId);
            }
            return objSupport;
        }

        public Entities.ViewModelEntities.Support.Support ReplySupportItem(int SupportId, int UserId, string ReplyText)
        {
            Execute("INSERT INTO SupportReply (SupportID, UserID, ReplyText) VALUES (@p0, @p1, @p2)", SupportId, UserId, ReplyText);
            return GetSupportDetail(SupportId, UserId);
        }
    }
}
