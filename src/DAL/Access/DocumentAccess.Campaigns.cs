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
        public int AddExhangeUsers(string AssetId, string emailArray, int UserId) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetCampaignBasicDetails(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity LoadCampaignMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveCampaignInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public AssetDomainEntity GetCampaignAllAssets(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity GetAllCampainAssetList(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetCampaignBasicDetailsForEdit(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveCampaignInfoOnEdit(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public AssetDomainEntity GetAllEditCampainAssetList(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public AssetDomainEntity GetCampaignDetailsByID(AssetDomainEntity objAsset) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveAdvanceSearch(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public SearchList GetUserSearchList(SearchList objSearchList) => throw new NotImplementedException();
        public SearchVMEntity GetUserSearchByID(SearchVMEntity objSearch) => throw new NotImplementedException();
        public int IsSearchNameExists(SearchVMEntity objSearch) => throw new NotImplementedException();
    }
}
