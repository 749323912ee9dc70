using DAL.Interfaces.Admin.Masters;
using Entities;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.Country;
using Entities.ViewModelEntities.Admin.Department;
using Entities.ViewModelEntities.Admin.Language;
using Entities.ViewModelEntities.Admin.MetaData;
using Entities.ViewModelEntities.Admin.OnLineImage;
using Entities.ViewModelEntities.Admin.Supplier;
using Entities.ViewModelEntities.Admin.UserGroup;
using Entities.ViewModelEntities.BusinessUnit;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public partial class MasterAccess
    {
        public IList<User> GetHierarchyUsers(Approver objApprover, bool notInApprovers = false) => throw new NotImplementedException();
        public IList<Approver> GetHierarchyForApprovers(Approver objApprover) => throw new NotImplementedException();
        public int SaveAssignedApprovers(Approver objApprover) => throw new NotImplementedException();
        public int SaveOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => throw new NotImplementedException();
        public int EditOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => throw new NotImplementedException();
        public UserGroup GetUserGroup(UserGroup objUserGroup) => throw new NotImplementedException();
        public ApplicationUserGroup GetAppUserGroupRightBYGroupID(ApplicationUserGroup objappUserGrouprght) => throw new NotImplementedException();
        public ListUserGroup GetUserGroupList(ListUserGroup objLstobjUserGroupItems, bool isActive = false) => throw new NotImplementedException();
        public int SaveUserGroup(UserGroup objUserGroup) => throw new NotImplementedException();
        public int SaveAppUserGroupRights(DataTable dtApprights) => throw new NotImplementedException();
        public IList<RightsInUserGroup> GetRigthsInUserGroup(int UserGroupID) => throw new NotImplementedException();
        public ApplicationUserGroup GetAllAppRights(ApplicationUserGroup objappUserGroup) => throw new NotImplementedException();
        public IList<UserGroup> GetAllActiveUserGroup() => throw new NotImplementedException();
        public OnLineImageVME GetALLOnLineImagesSize(InputParam objInput) => throw new NotImplementedException();
        public OnLineImageVME GetOnlineImageSizeList(CommonSearchItemAdmin objCommonSearch) => throw new NotImplementedException();
        public int CheckOnlineImage(int BUID, int CountryID) => throw new NotImplementedException();
        public IList<Hierarchy> GetHierarchies() => throw new NotImplementedException();
        public IList<NewHierarchy> GetNewHierarchy() => throw new NotImplementedException();
        public int SaveCatalogMetadata(Metadata objMetadata) => throw new NotImplementedException();
        public Metadata GetCatalogMetadata(int MetadataID) => throw new NotImplementedException();
        public LstMetaData GetCatalogMetadataList(LstMetaData objLstMetadataItems) => throw new NotImplementedException();
        public DropDownMaster GetCatalogDropDownValues(DropDownMaster objLstMetadataItems) => throw new NotImplementedException();
        public IList<Metadata> GetCatalogMetaDataList(bool IsActive = true) => throw new NotImplementedException();
        public DropDownMaster GetCatalogDropDownValueList(int CatalogDropDownID) => throw new NotImplementedException();
        public int ActiveInactiveCatalogMetadata(Metadata objMetadata) => throw new NotImplementedException();
        public int SaveCatalogMetadataGroup(MetaDataAssociation Associations) => throw new NotImplementedException();
        public ListCatalogMetadataGroup GetCatalogMetadataGroupList(ListCatalogMetadataGroup objLstMetadataItems) => throw new NotImplementedException();
        public CatalogMetadata GetMetadataGroupByID(CatalogMetadata objLstMetadataItems) => throw new NotImplementedException();
        public MetaDataAssociation GetMetadataAssociations(MetaDataAssociation obj) => throw new NotImplementedException();
        public int ActiveInactiveCatalogGroup(CatalogMetadata objMetadata) => throw new NotImplementedException();
        public IList<Metadata> GetAllCatalogMetadataGroup(string CatalogMetadataIds = null) => throw new NotImplementedException();
        public MetaDataAssociation GetGroupCatalogItems(int GroupID, int Sequence) => throw new NotImplementedException();
        public MetaDataAssociation GetCatalogItems(MetaDataAssociation CatalogMetadataId) => throw new NotImplementedException();
        public bool IsSequenceExists(string objMetadata) => throw new NotImplementedException();
    }
}
