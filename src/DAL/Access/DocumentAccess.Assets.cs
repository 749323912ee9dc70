using DAL.Interfaces.FrontEndUser.Document;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin;
using Entities.ViewModelEntities.FrontEndUser.Document;
using Entities.ViewModelEntities.FrontEndUser.Search;
using Entities.ViewModelEntities.FrontEndUser.Task;
using System;
using System.Collections.Generic;

namespace DAL
{
    public partial class DocumentAccess
    {
        public DocumentMetadataDomainEntity GetDocumentImages(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity GetImagesByAssetID(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public int SaveAssetImages(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public AssetDomainEntity GetAllAssets(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public DocumentDetails GetImageDetails(DocumentDetails TaskDetailEntity) => throw new NotImplementedException();
        public AssetDomainEntity AssetSearchCriteria(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity AssetSearchInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveAssetImagesNew(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public int AddToCart(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity GetCartList(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public string GetOnlineImageSizes(int BUID, int CountryID) => throw new NotImplementedException();
        public List<AssetDomainEntity> GetCartImagesByIds(string Ids, int downLoadType, int UserID) => throw new NotImplementedException();
        public AssetDomainEntity GetInfoByURL(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public int CreatePublicUrl(string PublicUrlImages) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity LoadAssetMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => throw new NotImplementedException();
        public AssetDomainEntity ArchivedGetAllAssets(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity ArchivedAssetSearchInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public AssetDomainEntity UpdateIsArchived(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public int DeleteFromCart(string cartIds, int UserId, int IsAll) => throw new NotImplementedException();
        public AssetDomainEntity GetAssetListByAssetName(int UserId, string AssetName) => throw new NotImplementedException();
        public AssetDomainEntity GetAssetListByAssetID(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity GetAssetsImagesByAssetID(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity GetCartImageList(int UserID) => throw new NotImplementedException();
    }
}
