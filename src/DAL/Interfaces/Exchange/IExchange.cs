/*
 * Declares the exchange data operations: a per-user search returning a view model, comment insert
 * and per-asset listing, and fetching email notifications then marking them sent.
 */
namespace DAL.Interfaces.Exchange
{
    public interface IExchange
    {
        ExchangeViewModelEntity GetExchangeItemList(ExchangeSearchItem objSearchItem, int UserId);
        int InsertExchangeComments(ExchangeCommentDetail objComment);
        List<ExchangeEmailNotification> GetExchangeEmailNotification();
        /// <summary>
        /// Several exchange IDs arrive packed into one string, not as a list.
        /// </summary>
        int UpdateSentEmailExchange(string exchangeIDs);
        List<ExchangeCommentDetail> GetAssetExchangeCommentList(string assetID);
    }
}
