using DAL.Interfaces.Campaign;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Campaign;
using System;

namespace DAL
{
    public class CampaignAccess : DataAccessBase, ICampaign
    {
        public CampaignAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public CampaignViewModelEntity GetCampaignList(CampaignSearchItem objSearchItem) => throw new NotImplementedException();
        public CampaignViewModelEntity GetCampaignDraftList(CampaignSearchItem objSearch) => throw new NotImplementedException();
        public CampaignBase GetCampaignDownloadImage(int CampaignID, int UserID) => throw new NotImplementedException();
        public AssetDomainEntity GetCampaignAllURL(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public CampaignViewModelEntity GetCampaignListByStatusID(CampaignSearchItem objSearchItem) => throw new NotImplementedException();
    }
}
