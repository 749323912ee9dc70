/*
 * Forwards exchange item listing, comment insertion and lookup, and email notification queries to
 * an IExchange obtained from DataAccessFactory, and returns each result as is. Every method
 * fetches its own access instance, and the class declares no fields.
 */
using System.Collections.Generic;
using Entities.ViewModelEntities.Exchange;
using DAL;
using DAL.Interfaces.Exchange;

namespace Managers.Managers.Exchange
{
    /// <summary>
    /// The base type argument is written out in full. Inside the namespace
    /// Managers.Managers.Exchange, the bare name Exchange would resolve to that namespace rather
    /// than to the view-model class.
    /// </summary>
    public class ExchangeManager : ManagerBaseGeneric<Entities.ViewModelEntities.Exchange.Exchange>
    {
        public ExchangeViewModelEntity GetExchangeItemList(ExchangeSearchItem objSearchItem, int UserId)
        {
            IExchange _IExchangeAccess = DataAccessFactory.GetExchangeInterface();
            return _IExchangeAccess.GetExchangeItemList(objSearchItem, UserId);
        }

        public int InsertExchangeComments(ExchangeCommentDetail objComment)
        {
            IExchange _IExchangeAccess = DataAccessFactory.GetExchangeInterface();
            return _IExchangeAccess.InsertExchangeComments(objComment);
        }

        public List<ExchangeEmailNotification> GetExchangeEmailNotification()
        {
            IExchange _IExchangeAccess = DataAccessFactory.GetExchangeInterface();
            return _IExchangeAccess.GetExchangeEmailNotification();
        }

        /// <summary>
        /// exchangeIDs is a single string handed on unchanged. Any format for several ids in it is
        /// set by the access layer, not checked here.
        /// </summary>
        public int UpdateSentEmailExchange(string exchangeIDs)
        {
            IExchange _IExchangeAccess = DataAccessFactory.GetExchangeInterface();
            return _IExchangeAccess.UpdateSentEmailExchange(exchangeIDs);
        }
        /// <summary>
        /// assetID is taken as a string, not an int, and passed through without parsing.
        /// </summary>
        public List<ExchangeCommentDetail> GetAssetExchangeCommentList(string assetID)
        {
            IExchange _IExchangeAccess = DataAccessFactory.GetExchangeInterface();
            return _IExchangeAccess.GetAssetExchangeCommentList(assetID);
        }
       
    }
}
