/*
 * Stores campaigns and saved searches. A new campaign is created by a bare INSERT and then filled
 * by the same routine that handles edits. That routine rewrites the scalar columns and replaces
 * every metadata row and asset link. The campaign asset lists share CampaignAssetSql, whose
 * InCampaign flag marks the linked assets so callers can filter or sort on it.
 */
namespace DAL
{
    public partial class DocumentAccess
    {
        /// <summary>
        /// Aliases campaign columns to the document entity's names (StartDate as PublishDate,
        /// EndDate as ExpiryDate, CreatedBy as UserID), so one entity type carries both.
        /// </summary>
        private const string CampaignSql = "SELECT CampaignID, CampaignName, Description, BUID, CountryID, StatusID, IsDraft, StartDate AS PublishDate, EndDate AS ExpiryDate, CreatedBy AS UserID FROM Campaign WHERE CampaignID = @p0";
        private const string CampaignAssetSql = "SELECT a.*, EXISTS (SELECT 1 FROM CampaignAsset c WHERE c.CampaignID = @p0 AND c.AssetID = a.AssetID) AS InCampaign FROM Asset a JOIN Document d USING (DocumentID) WHERE d.IsDeleted = 0 AND a.IsArchived = 0";

        /// <summary>
        /// Cross-joins a comma list of asset IDs with a comma list of e-mail addresses, inserting
        /// one row per pair. For example, '5,6' with 'a@x, b@y' gives four rows. Addresses are
        /// trimmed and blanks dropped, so a trailing comma adds nothing.
        /// </summary>
        public int AddExhangeUsers(string AssetId, string emailArray, int UserId) => Execute("INSERT INTO Exchange (AssetID, EmailID, UserID) SELECT a.value, TRIM(e.value), @p2 FROM json_each('[' || @p0 || ']') a, json_each('[\"' || REPLACE(@p1, ',', '\",\"') || '\"]') e WHERE TRIM(e.value) <> ''", AssetId, emailArray, UserId);
        public NewDocumentDomainEntity GetCampaignBasicDetails(NewDocumentDomainEntity objNewDocumentDomainEntity) => With(objNewDocumentDomainEntity, o => o.DocumentInfo = Single<DocumentMetadataDomainEntity>(CampaignSql, o.CampaignID));
        /// <summary>
        /// The metadata loads onto the DocumentInfo set by the first call, so that call has to run
        /// first.
        /// </summary>
        public NewDocumentDomainEntity GetCampaignBasicDetailsForEdit(NewDocumentDomainEntity objNewDocumentDomainEntity) => With(GetCampaignBasicDetails(objNewDocumentDomainEntity), o => LoadCampaignMetaData(o.DocumentInfo));
        public DocumentMetadataDomainEntity LoadCampaignMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => With(objDocumentMetadataDomainEntity, o => o.MetadataValues = List<DocumentMetaData>("SELECT c.MetadataID, m.MetadataName, m.ControlType, c.Value FROM CampaignMetadata c JOIN Metadata m USING (MetadataID) WHERE c.CampaignID = @p0", o.CampaignID));
        /// <summary>
        /// The INSERT sets only the name and the creator. The new ID goes onto the entity before
        /// SaveCampaignInfoOnEdit writes the remaining fields.
        /// </summary>
        public DocumentMetadataDomainEntity SaveCampaignInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => SaveCampaignInfoOnEdit(With(objDocInfoDomainEntity, o => o.CampaignID = Insert("INSERT INTO Campaign (CampaignName, CreatedBy) VALUES (@p0, @p1)", o.CampaignName, o.UserID)));

        /// <summary>
        /// Performs a full replace. Every campaign column is overwritten, and the old metadata and
        /// asset links are deleted before new ones are written. A field left empty on the entity is
        /// therefore cleared in the table.
        /// </summary>
        public DocumentMetadataDomainEntity SaveCampaignInfoOnEdit(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            DocumentMetadataDomainEntity o = objDocInfoDomainEntity;
            Execute("UPDATE Campaign SET CampaignName = @p1, Description = @p2, BUID = @p3, CountryID = @p4, StatusID = @p5, IsDraft = @p6, StartDate = @p7, EndDate = @p8, UpdatedBy = @p9, UpdatedDate = CURRENT_TIMESTAMP WHERE CampaignID = @p0", o.CampaignID, o.CampaignName, o.Description, o.BUID, o.CountryID, o.StatusID, o.IsDraft, o.PublishDate, o.ExpiryDate, o.UserID);
            // AssetIDs is a comma list wrapped into a JSON array, and DISTINCT drops repeats:
            // '4,4,7' links assets 4 and 7. An empty string links none.
            Execute("DELETE FROM CampaignMetadata WHERE CampaignID = @p0; DELETE FROM CampaignAsset WHERE CampaignID = @p0; INSERT INTO CampaignAsset (CampaignID, AssetID) SELECT DISTINCT @p0, value FROM json_each('[' || @p1 || ']')", o.CampaignID, o.AssetIDs);
            // A null metadata list counts as empty, leaving the campaign with no metadata rows.
            foreach (DocumentMetaData objValue in o.MetadataValues ?? new List<DocumentMetaData>())
            {
                Execute("INSERT INTO CampaignMetadata (CampaignID, MetadataID, Value) VALUES (@p0, @p1, @p2)", o.CampaignID, objValue.MetadataID, objValue.Value);
            }
            return o;
        }

        public AssetDomainEntity GetCampaignAllAssets(AssetDomainEntity objAsset) => With(objAsset, o => o.AssetList = List<AssetDomainEntity>(CampaignAssetSql + " ORDER BY a.AssetName", o.CampaignID));
        /// <summary>
        /// Same query, limited to assets linked to the campaign.
        /// </summary>
        public AssetDomainEntity GetAllCampainAssetList(AssetDomainEntity objAsset) => With(objAsset, o => o.AssetList = List<AssetDomainEntity>(CampaignAssetSql + " AND InCampaign ORDER BY a.AssetName", o.CampaignID));
        /// <summary>
        /// Lists every asset, with the linked ones first.
        /// </summary>
        public AssetDomainEntity GetAllEditCampainAssetList(AssetDomainEntity objAsset) => With(objAsset, o => o.AssetList = List<AssetDomainEntity>(CampaignAssetSql + " ORDER BY InCampaign DESC, a.AssetName", o.CampaignID));
        /// <summary>
        /// Takes the linked asset list first, then loads the images of every asset linked to the
        /// campaign.
        /// </summary>
        public AssetDomainEntity GetCampaignDetailsByID(AssetDomainEntity objAsset) => With(GetAllCampainAssetList(objAsset), o => o.ImageList = List<AssetDomainEntity>(ImageSql + "AssetID IN (SELECT AssetID FROM CampaignAsset WHERE CampaignID = @p0)", o.CampaignID));
        public DocumentMetadataDomainEntity SaveAdvanceSearch(DocumentMetadataDomainEntity objDocInfoDomainEntity) => With(objDocInfoDomainEntity, o => o.SearchID = Insert("INSERT INTO SavedSearch (UserID, SearchName, SearchCriteria) VALUES (@p0, @p1, @p2)", o.UserID, o.SearchName, o.SearchCriteria));
        public SearchList GetUserSearchList(SearchList objSearchList) => With(objSearchList, o => o.Searches = List<SearchVMEntity>("SELECT * FROM SavedSearch WHERE UserID = @p0 ORDER BY SearchName", o.UserID));
        public SearchVMEntity GetUserSearchByID(SearchVMEntity objSearch) => Single<SearchVMEntity>("SELECT * FROM SavedSearch WHERE SearchID = @p0 AND UserID = @p1", objSearch.SearchID, objSearch.UserID);
        /// <summary>
        /// Counts the user's other saved searches with the same name, ignoring case. SearchID
        /// excludes the search being edited, so a new search with ID 0 is checked against all of
        /// them.
        /// </summary>
        public int IsSearchNameExists(SearchVMEntity objSearch) => ScalarInt("SELECT COUNT(*) FROM SavedSearch WHERE UserID = @p0 AND SearchName = @p1 COLLATE NOCASE AND SearchID <> @p2", objSearch.UserID, objSearch.SearchName, objSearch.SearchID);
    }
}
