using DAL.Interfaces.Support;
using Entities.ViewModelEntities.Favourite;
using Entities.ViewModelEntities.Support;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class SupportAccess : DataAccessBase, ISupport
    {
        public SupportAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public ResultSet AddSupportItem(Entities.DomainEntities.Support objSupport, int UserId) => throw new NotImplementedException();
        public List<Entities.ViewModelEntities.Support.Support> GetSupportItemList(SupportSearchItem objSearchItem, int UserId) => throw new NotImplementedException();
        public Entities.ViewModelEntities.Support.Support GetSupportDetail(int SupportId, int UserId) => throw new NotImplementedException();
        public Entities.ViewModelEntities.Support.Support ReplySupportItem(int SupportId, int UserId, string ReplyText) => throw new NotImplementedException();
    }
}
