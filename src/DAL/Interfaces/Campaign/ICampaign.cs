/*
 * Contract for campaign lists filtered by search item, draft or status, and for a campaign's
 * images and URLs.
 */
namespace DAL.Interfaces.Campaign
{
    public interface ICampaign
    {
        CampaignViewModelEntity GetCampaignList(CampaignSearchItem objSearchItem);
        CampaignViewModelEntity GetCampaignDraftList(CampaignSearchItem objSearch);
        CampaignBase GetCampaignDownloadImage(int CampaignID, int UserID);
        AssetDomainEntity GetCampaignAllURL(AssetDomainEntity objAsset);
        CampaignViewModelEntity GetCampaignListByStatusID(CampaignSearchItem objSearchItem);
    }
}
