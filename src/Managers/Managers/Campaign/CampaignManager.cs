/*
 * Passes campaign list, draft list, status-filtered list, download image and URL lookups through
 * to an ICampaign from DataAccessFactory, and returns each result unchanged. The three list
 * methods take a CampaignSearchItem and return a CampaignViewModelEntity. A new access instance is
 * fetched for every call, and the class keeps no fields.
 */
using Entities.ViewModelEntities.Campaign;
using DAL;
using DAL.Interfaces.Campaign;
using Entities.DomainEntities;

namespace Managers.Managers.Campaign
{
    public class CampaignManager : ManagerBaseGeneric<CampaignBase>
    {
        public CampaignViewModelEntity GetCampaignList(CampaignSearchItem objSearchItem)
        {
            ICampaign _ICampaignAccess = DataAccessFactory.GetCampaignInterface();
            return _ICampaignAccess.GetCampaignList(objSearchItem);
        }

        /// <summary>
        ///  Gets the campaign draft list.
        /// </summary>
        /// <param name="objSearch">The object search.</param>
        public CampaignViewModelEntity GetCampaignDraftList(CampaignSearchItem objSearch)
        {
            ICampaign _ICampaignAccess = DataAccessFactory.GetCampaignInterface();
            return _ICampaignAccess.GetCampaignDraftList(objSearch);
        }

        /// <summary>
        /// To Get Campaign Download Image
        /// </summary>
        public CampaignBase GetCampaignDownloadImage(int CampaignID, int UserID)
        {
            // CampaignID and UserID both go to the access layer unchanged, and the CampaignBase it
            // returns is passed back as is.
            ICampaign _ICampaignAccess = DataAccessFactory.GetCampaignInterface();
            return _ICampaignAccess.GetCampaignDownloadImage(CampaignID, UserID);
        }
        /// <summary>
        /// Takes an AssetDomainEntity and returns one from the access layer. Whether it is the same
        /// object filled in or a new one depends on that layer.
        /// </summary>
        public AssetDomainEntity GetCampaignAllURL(AssetDomainEntity objAsset)
        {
            ICampaign _ICampaignAccess = DataAccessFactory.GetCampaignInterface();
            return _ICampaignAccess.GetCampaignAllURL(objAsset);
        }


        public CampaignViewModelEntity GetCampaignListByStatusID(CampaignSearchItem objSearchItem)
        {
            ICampaign _ICampaignAccess = DataAccessFactory.GetCampaignInterface();
            return _ICampaignAccess.GetCampaignListByStatusID(objSearchItem);
        }
    }
}
