using DAL.Interfaces.Exchange;
using Entities.ViewModelEntities.Exchange;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class ExchangeAccess : DataAccessBase, IExchange
    {
        public ExchangeAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public ExchangeViewModelEntity GetExchangeItemList(ExchangeSearchItem objSearchItem, int UserId) => throw new NotImplementedException();
        public int InsertExchangeComments(ExchangeCommentDetail objComment) => throw new NotImplementedException();
        public List<ExchangeEmailNotification> GetExchangeEmailNotification() => throw new NotImplementedException();
        public int UpdateSentEmailExchange(string exchangeIDs) => throw new NotImplementedException();
        public List<ExchangeCommentDetail> GetAssetExchangeCommentList(string assetID) => throw new NotImplementedException();
    }
}
