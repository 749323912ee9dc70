/*
 * Reads and writes exchange records and asset comments. The shared Exchanges query supplies both a
 * user's searchable list and the batch of exchanges still awaiting email. The mailing side reads
 * that batch with GetExchangeEmailNotification and then marks the same IDs sent with
 * UpdateSentEmailExchange.
 */
namespace DAL
{
    public class ExchangeAccess : DataAccessBase, IExchange
    {
        public ExchangeAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Ends in WHERE so each caller appends its own condition; the left joins keep exchanges
        /// whose asset or user row is absent.
        /// </summary>
        private const string Exchanges = "SELECT e.*, a.AssetName, u.UserName FROM Exchange e LEFT JOIN Asset a USING (AssetID) LEFT JOIN Users u ON u.UserID = e.UserID WHERE ";

        /// <summary>
        /// Searches the email and asset name together. A null search text makes the pattern '%%',
        /// which lists all of the user's rows, newest first.
        /// </summary>
        public ExchangeViewModelEntity GetExchangeItemList(ExchangeSearchItem objSearchItem, int UserId) => new ExchangeViewModelEntity { Items = List<Entities.ViewModelEntities.Exchange.Exchange>(Exchanges + "e.UserID = @p0 AND (e.EmailID || ' ' || IFNULL(a.AssetName, '')) LIKE '%' || IFNULL(@p1, '') || '%' ORDER BY e.ExchangeID DESC", UserId, objSearchItem.SearchText) };
        /// <summary>
        /// NULLIF stores a UserID of 0 as NULL.
        /// </summary>
        public int InsertExchangeComments(ExchangeCommentDetail objComment) => Insert("INSERT INTO ExchangeComment (AssetID, UserID, EmailID, CommentText) VALUES (@p0, NULLIF(@p1, 0), @p2, @p3)", objComment.AssetID, objComment.UserID, objComment.EmailID, objComment.CommentText);
        public List<ExchangeEmailNotification> GetExchangeEmailNotification() => List<ExchangeEmailNotification>(Exchanges + "e.EmailSent = 0 ORDER BY e.ExchangeID");
        public int UpdateSentEmailExchange(string exchangeIDs) => Execute("UPDATE Exchange SET EmailSent = 1 WHERE " + InList("@p0", "ExchangeID"), exchangeIDs);
        public List<ExchangeCommentDetail> GetAssetExchangeCommentList(string assetID) => List<ExchangeCommentDetail>("SELECT * FROM ExchangeComment WHERE AssetID = @p0 ORDER BY ExchangeCommentID", assetID);
    }
}
