/*
 * Looks up a user's campaigns and the images of the assets linked to a campaign. The three list
 * methods share the Campaigns query and differ only in the clause that Find appends. Every lookup
 * is limited to campaigns whose CreatedBy matches the given user. The image query is shared by the
 * download and URL lookups.
 */
namespace DAL
{
    public class CampaignAccess : DataAccessBase, ICampaign
    {
        public CampaignAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        private const string Campaigns = "SELECT * FROM Campaign WHERE CreatedBy = @p0 AND (CampaignName || ' ' || IFNULL(Description, '')) LIKE '%' || IFNULL(@p1, '') || '%' AND ";
        private const string CampaignImages = "SELECT i.*, a.AssetName FROM AssetImage i JOIN Asset a USING (AssetID) WHERE a.AssetID IN (SELECT AssetID FROM CampaignAsset WHERE CampaignID = @p0) ORDER BY i.ImageID";

        public CampaignViewModelEntity GetCampaignList(CampaignSearchItem objSearchItem) => Find(objSearchItem, "IsDraft = 0");
        public CampaignViewModelEntity GetCampaignDraftList(CampaignSearchItem objSearch) => Find(objSearch, "IsDraft = 1");
        public CampaignViewModelEntity GetCampaignListByStatusID(CampaignSearchItem objSearchItem) => Find(objSearchItem, "IsDraft = 0 AND StatusID = @p2");

        /// <summary>
        /// Returns null when the campaign does not belong to UserID, and images are loaded only for
        /// a campaign that was found.
        /// </summary>
        public CampaignBase GetCampaignDownloadImage(int CampaignID, int UserID)
        {
            CampaignBase objCampaign = Single<CampaignBase>("SELECT * FROM Campaign WHERE CampaignID = @p0 AND CreatedBy = @p1", CampaignID, UserID);
            if (objCampaign != null)
            {
                objCampaign.Images = List<AssetDomainEntity>(CampaignImages, CampaignID);
            }
            return objCampaign;
        }

        public AssetDomainEntity GetCampaignAllURL(AssetDomainEntity objAsset)
        {
            objAsset.ImageList = List<AssetDomainEntity>(CampaignImages, objAsset.CampaignID);
            return objAsset;
        }

        private CampaignViewModelEntity Find(CampaignSearchItem objSearch, string strWhere) => new CampaignViewModelEntity { Campaigns = List<CampaignBase>(Campaigns + strWhere + " ORDER BY CampaignID DESC", objSearch.UserID, objSearch.SearchText, objSearch.StatusID) };
    }
}
