/*
 * Passes support item operations to ISupport, which each method obtains from DataAccessFactory:
 * adding an item, listing items, reading one and replying to one. Every call carries the acting
 * user's ID alongside its inputs.
 */
using DAL;
using DAL.Interfaces.Support;
using Entities.ViewModelEntities.Favourite;
using Entities.DomainEntities;
using System.Collections.Generic;
using Entities.ViewModelEntities.Support;

namespace Managers.Managers.Support
{
    public class SupportManager : ManagerBaseGeneric<Entities.DomainEntities.Support>
    {
        public ResultSet AddSupportItem(Entities.DomainEntities.Support objSupport, int UserId)
        {
            ISupport support = DataAccessFactory.GetSupportInterface();
            return support.AddSupportItem(objSupport, UserId);
        }

        /// <summary>
        /// Two types are named Support here: the domain entity goes into AddSupportItem and serves
        /// as the base type argument, while the list, detail and reply calls return the view-model
        /// Support, which is why the full names are written out.
        /// </summary>
        public List<Entities.ViewModelEntities.Support.Support> GetSupportItemList(SupportSearchItem objSearchItem, int UserId)
        {
            ISupport support = DataAccessFactory.GetSupportInterface();
            return support.GetSupportItemList(objSearchItem, UserId);
        }

        public Entities.ViewModelEntities.Support.Support GetSupportDetail(int SupportId, int UserId)
        {
            ISupport support = DataAccessFactory.GetSupportInterface();
            return support.GetSupportDetail(SupportId, UserId);
        }

        public Entities.ViewModelEntities.Support.Support ReplySupportItem(int SupportId, int UserId, string ReplyText )
        {
            ISupport support = DataAccessFactory.GetSupportInterface();
            return support.ReplySupportItem(SupportId, UserId, ReplyText);
        }

    }
}
