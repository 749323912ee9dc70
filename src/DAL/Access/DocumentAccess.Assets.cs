/*
 * Handles assets, their images, the download cart and public image links for DocumentAccess. Asset
 * lists go through Assets, which filters by archive flag, a name fragment and metadata criteria.
 * Image lists reuse ImageSql. Cart rows are keyed by user, asset and an optional image. A public
 * URL stores a list of image IDs, which GetInfoByURL expands later.
 */
namespace DAL
{
    public partial class DocumentAccess
    {
        /// <summary>
        /// Both prefixes end in WHERE, so callers append their own filter. Images are joined to
        /// their asset to pick up AssetName.
        /// </summary>
        private const string ImageSql = "SELECT i.*, a.AssetName FROM AssetImage i JOIN Asset a USING (AssetID) WHERE ";
        private const string AssetSql = "SELECT a.* FROM Asset a JOIN Document d USING (DocumentID) WHERE d.IsDeleted = 0 AND ";

        /// <summary>
        /// The metadata criteria are serialized to JSON and checked in SQL. An asset passes when
        /// none of the criteria with a non-empty Value lacks a DocumentMetadata row for that field
        /// containing the Value. For example, [{MetadataID:4, Value:'red'}] keeps assets whose
        /// document has metadata 4 containing 'red'. A null list filters nothing, leaving only the
        /// archive flag and the name match.
        /// </summary>
        private AssetDomainEntity Assets(bool IsArchived, List<DocumentMetaData> objValues, string AssetName = "") => new AssetDomainEntity { AssetList = List<AssetDomainEntity>(AssetSql + "a.IsArchived = @p0 AND IFNULL(a.AssetName, '') LIKE '%' || @p1 || '%' AND NOT EXISTS (SELECT 1 FROM json_each(@p2) j WHERE j.value ->> 'Value' <> '' AND NOT EXISTS (SELECT 1 FROM DocumentMetadata m WHERE m.DocumentID = a.DocumentID AND m.MetadataID = j.value ->> 'MetadataID' AND m.Value LIKE '%' || (j.value ->> 'Value') || '%'))", IsArchived, AssetName, JsonSerializer.Serialize(objValues)) };

        public DocumentMetadataDomainEntity GetDocumentImages(DocumentMetadataDomainEntity objDocInfoDomainEntity) => With(objDocInfoDomainEntity, o => o.ImageList = List<AssetDomainEntity>(ImageSql + "a.DocumentID = @p0", o.DocumentID));
        public DocumentMetadataDomainEntity GetImagesByAssetID(DocumentMetadataDomainEntity objDocInfoDomainEntity) => With(objDocInfoDomainEntity, o => o.ImageList = List<AssetDomainEntity>(ImageSql + "AssetID = @p0", o.AssetID));

        /// <summary>
        /// Inserts one row per image and returns the sum of the affected-row counts, which is 0 for
        /// an empty list. An image whose AssetID is 0 or less takes the entity's AssetID instead.
        /// </summary>
        public int SaveAssetImages(DocumentMetadataDomainEntity objDocInfoDomainEntity) => objDocInfoDomainEntity.ImageList.Sum(i => Execute("INSERT INTO AssetImage (AssetID, ImageName, ImagePath, ImageData) VALUES (@p0, @p1, @p2, @p3)", i.AssetID > 0 ? i.AssetID : objDocInfoDomainEntity.AssetID, i.ImageName, i.ImagePath, i.ImageData));
        public AssetDomainEntity GetAllAssets(AssetDomainEntity objAsset) => Assets(false, null);
        public DocumentDetails GetImageDetails(DocumentDetails TaskDetailEntity) => With(TaskDetailEntity, o => o.ImageList = List<AssetDomainEntity>(ImageSql + "a.DocumentID = @p0", o.DocumentID));
        public AssetDomainEntity AssetSearchCriteria(AssetDomainEntity objAsset) => With(objAsset, o => o.MetaDataList = List<DocumentMetaData>("SELECT DISTINCT m.MetadataID, m.MetadataName FROM Metadata m JOIN DocumentTypeMetadata USING (MetadataID)"));
        public AssetDomainEntity AssetSearchInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => Assets(false, objDocInfoDomainEntity.MetadataValues);

        public DocumentMetadataDomainEntity SaveAssetImagesNew(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // Saves first and then reloads by the entity's AssetID, so the returned list includes
            // the rows just added.
            SaveAssetImages(objDocInfoDomainEntity);
            return GetImagesByAssetID(objDocInfoDomainEntity);
        }

        /// <summary>
        /// The INSERT runs only when no matching row exists, and the ID is then read back with the
        /// same WHERE, so adding the same item twice returns the existing CartID. ImageID 0 is
        /// stored as NULL, and comparing with IS lets a NULL image match the NULL stored row.
        /// </summary>
        public int AddToCart(AssetDomainEntity objAsset)
        {
            object[] objArgs = { objAsset.UserID, objAsset.AssetID, objAsset.ImageID };
            const string strWhere = " FROM Cart WHERE UserID = @p0 AND AssetID = @p1 AND ImageID IS NULLIF(@p2, 0)";
            Execute("INSERT INTO Cart (UserID, AssetID, ImageID) SELECT @p0, @p1, NULLIF(@p2, 0) WHERE NOT EXISTS (SELECT 1" + strWhere + ")", objArgs);
            return ScalarInt("SELECT CartID" + strWhere, objArgs);
        }

        public AssetDomainEntity GetCartList(AssetDomainEntity objAsset) => With(objAsset, o => o.AssetList = List<AssetDomainEntity>("SELECT a.*, c.CartID, c.ImageID FROM Cart c JOIN Asset a USING (AssetID) WHERE c.UserID = @p0", o.UserID));
        /// <summary>
        /// Returns one comma-joined string of 'id:name:WxH' entries, such as '3:Thumb:120x80'. With
        /// no rows group_concat yields NULL, which Convert.ToString turns into an empty string.
        /// </summary>
        public string GetOnlineImageSizes(int BUID, int CountryID) => Convert.ToString(Scalar("SELECT group_concat(OnlineImageSizeID || ':' || SizeName || ':' || Width || 'x' || Height) FROM OnlineImageSize WHERE BUID = @p0 AND CountryID = @p1", BUID, CountryID));
        /// <summary>
        /// Joins each cart row to its images, and a cart row without an ImageID matches every image
        /// of its asset. Null Ids keeps them all; otherwise InList restricts i.ImageID to the list.
        /// downLoadType selects an OnlineImageSize row, and its columns are NULL when none matches.
        /// </summary>
        public List<AssetDomainEntity> GetCartImagesByIds(string Ids, int downLoadType, int UserID) => List<AssetDomainEntity>("SELECT c.CartID, i.*, s.SizeName, s.Width, s.Height FROM Cart c JOIN AssetImage i ON i.AssetID = c.AssetID AND i.ImageID = IFNULL(c.ImageID, i.ImageID) LEFT JOIN OnlineImageSize s ON s.OnlineImageSizeID = @p2 WHERE c.UserID = @p0 AND (@p1 IS NULL OR " + InList("@p1", "i.ImageID") + ")", UserID, Ids, downLoadType);
        public AssetDomainEntity GetInfoByURL(AssetDomainEntity objAsset) => With(objAsset, o => o.ImageList = List<AssetDomainEntity>(ImageSql + InList("(SELECT ImageIDs FROM PublicUrl WHERE PublicUrlID = @p0)", "ImageID"), o.PublicUrlID));
        /// <summary>
        /// Spaces are stripped from the ID list before storing. The value returned by Insert is
        /// passed back to the caller.
        /// </summary>
        public int CreatePublicUrl(string PublicUrlImages) => Insert("INSERT INTO PublicUrl (ImageIDs) VALUES (REPLACE(@p0, ' ', ''))", PublicUrlImages);
        public DocumentMetadataDomainEntity LoadAssetMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => With(objDocumentMetadataDomainEntity, o => o.MetadataValues = List<DocumentMetaData>("SELECT v.MetadataID, m.MetadataName, v.Value FROM Asset a JOIN DocumentMetadata v USING (DocumentID) JOIN Metadata m USING (MetadataID) WHERE a.AssetID = @p0", o.AssetID));
        public AssetDomainEntity ArchivedGetAllAssets(AssetDomainEntity objAsset) => Assets(true, null);
        public AssetDomainEntity ArchivedAssetSearchInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => Assets(true, objDocInfoDomainEntity.MetadataValues);

        /// <summary>
        /// Returns the reloaded asset so the caller sees the stored flag. If the asset's document
        /// is soft-deleted, the list comes back empty.
        /// </summary>
        public AssetDomainEntity UpdateIsArchived(AssetDomainEntity objAsset)
        {
            Execute("UPDATE Asset SET IsArchived = @p1 WHERE AssetID = @p0", objAsset.AssetID, objAsset.IsArchived);
            return GetAssetListByAssetID(objAsset);
        }

        /// <summary>
        /// IsAll = 1 clears the user's whole cart; otherwise only the listed CartIDs are removed.
        /// The UserID condition keeps other users' rows out in both cases.
        /// </summary>
        public int DeleteFromCart(string cartIds, int UserId, int IsAll) => Execute("DELETE FROM Cart WHERE UserID = @p0 AND (@p2 = 1 OR " + InList("@p1", "CartID") + ")", UserId, cartIds, IsAll);
        public AssetDomainEntity GetAssetListByAssetName(int UserId, string AssetName) => Assets(false, null, AssetName);
        public AssetDomainEntity GetAssetListByAssetID(AssetDomainEntity objAsset) => With(objAsset, o => o.AssetList = List<AssetDomainEntity>(AssetSql + "a.AssetID = @p0", o.AssetID));
        public AssetDomainEntity GetAssetsImagesByAssetID(AssetDomainEntity objAsset) => With(objAsset, o => o.ImageList = List<AssetDomainEntity>(ImageSql + "AssetID = @p0", o.AssetID));
        /// <summary>
        /// Null Ids and type 0 return every image in the user's cart, with the size columns empty.
        /// </summary>
        public AssetDomainEntity GetCartImageList(int UserID) => new AssetDomainEntity { UserID = UserID, ImageList = GetCartImagesByIds(null, 0, UserID) };
    }
}
