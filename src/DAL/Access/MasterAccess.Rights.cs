using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.MetaData;
using Entities.ViewModelEntities.Admin.OnLineImage;
using Entities.ViewModelEntities.Admin.UserGroup;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;

namespace DAL
{
    public partial class MasterAccess
    {
        private const string Node = "BUID=@p0 AND CountryID=@p1 AND DepartmentID=@p2 AND DocumentTypeID=@p3", Pair = " FROM OnlineImageSize WHERE BUID=@p0 AND CountryID=@p1";

        private static object[] Args(Approver objApprover, params object[] args) => new object[] { objApprover.BUID, objApprover.CountryID, objApprover.DepartmentID, objApprover.DocumentTypeID }.Concat(args).ToArray();

        public IList<User> GetHierarchyUsers(Approver objApprover, bool notInApprovers = false) => List<User>($"SELECT * FROM Users WHERE IsDeleted=0 AND (UserID IN (SELECT UserID FROM Approver WHERE {Node}))<>@p4 ORDER BY UserName", Args(objApprover, notInApprovers));
        public IList<Approver> GetHierarchyForApprovers(Approver objApprover) => List<Approver>($"SELECT * FROM Approver WHERE {Node} ORDER BY ApprovalLevel,UserID", Args(objApprover));
        public int SaveAssignedApprovers(Approver objApprover) => ScalarInt($"DELETE FROM Approver WHERE {Node} AND ApprovalLevel=@p4; INSERT INTO Approver (BUID,CountryID,DepartmentID,DocumentTypeID,ApprovalLevel,UserID) SELECT @p0,@p1,@p2,@p3,@p4,value FROM json_each('['||@p5||']'); SELECT changes()", Args(objApprover, objApprover.ApprovalLevel, objApprover.UserIDs));

        private static string Json(DataTable dtRows) => JsonSerializer.Serialize(dtRows.Rows.Cast<DataRow>().Select(r => dtRows.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c])));
        private int SaveSizes(DataTable dtOnLineImageSize, InputParam objInput, bool blnReplace) => ScalarInt("DELETE" + Pair + " AND @p2; INSERT INTO OnlineImageSize (BUID,CountryID,SizeName,Width,Height) SELECT @p0,@p1,value->>'SizeName',value->>'Width',value->>'Height' FROM json_each(@p3); SELECT changes()", objInput.BUID, objInput.CountryID, blnReplace, Json(dtOnLineImageSize));
        public int SaveOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => SaveSizes(dtOnLineImageSize, objInput, false);
        public int EditOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => SaveSizes(dtOnLineImageSize, objInput, true);
        private OnLineImageVME Sizes(string strWhere, params object[] args) => new OnLineImageVME { OnLineImageSizes = Table("SELECT s.*,BusinessUnitName,CountryName FROM OnlineImageSize s JOIN BusinessUnit USING(BUID) JOIN Country USING(CountryID) WHERE " + strWhere + " ORDER BY 7,8,Width", args) };
        public OnLineImageVME GetALLOnLineImagesSize(InputParam objInput) => Sizes("BUID=@p0 AND CountryID=@p1", objInput.BUID, objInput.CountryID);
        public OnLineImageVME GetOnlineImageSizeList(CommonSearchItemAdmin objCommonSearch) => Sizes("SizeName||BusinessUnitName||CountryName LIKE '%'||@p0||'%'", objCommonSearch.SearchText ?? "");
        public int CheckOnlineImage(int BUID, int CountryID) => ScalarInt("SELECT COUNT(*)" + Pair, BUID, CountryID);

        private List<UserGroup> Groups(bool blnActive) => List<UserGroup>("SELECT * FROM UserGroup WHERE IsActive>=@p0 ORDER BY UserGroupName", blnActive);
        public UserGroup GetUserGroup(UserGroup objUserGroup) => Single<UserGroup>("SELECT * FROM UserGroup WHERE UserGroupID=@p0", objUserGroup.UserGroupID);
        public ListUserGroup GetUserGroupList(ListUserGroup objLstobjUserGroupItems, bool isActive = false) => new ListUserGroup { UserGroupItems = Groups(isActive) };
        public IList<UserGroup> GetAllActiveUserGroup() => Groups(true);
        public int SaveUserGroup(UserGroup objUserGroup) => Insert("INSERT OR REPLACE INTO UserGroup (UserGroupID,UserGroupName,UserGroupType,Description,IsActive) VALUES (NULLIF(@p0,0),@p1,@p2,@p3,@p4)", objUserGroup.UserGroupID, objUserGroup.UserGroupName, objUserGroup.UserGroupType, objUserGroup.Description, objUserGroup.IsActive);

        public int SaveAppUserGroupRights(DataTable dtApprights) => ScalarInt("DELETE FROM UserGroupRight WHERE UserGroupID IN (SELECT value->>'UserGroupID' FROM json_each(@p0)); INSERT OR IGNORE INTO UserGroupRight SELECT value->>'UserGroupID',value->>'ApplicationRightID' FROM json_each(@p0); SELECT changes()", Json(dtApprights));

        private List<RightsInUserGroup> Rights(int intUserGroupID, bool blnAll) => List<RightsInUserGroup>("SELECT r.*,g.UserGroupID IS NOT NULL IsAssigned FROM ApplicationRight r LEFT JOIN UserGroupRight g ON g.ApplicationRightID=r.ApplicationRightID AND UserGroupID=@p0 WHERE @p1 OR IsAssigned ORDER BY 1", intUserGroupID, blnAll);
        private ApplicationUserGroup AppRights(ApplicationUserGroup objGroup, bool blnAll) => new ApplicationUserGroup { UserGroupID = objGroup.UserGroupID, Rights = Rights(objGroup.UserGroupID, blnAll) };
        public ApplicationUserGroup GetAppUserGroupRightBYGroupID(ApplicationUserGroup objappUserGrouprght) => AppRights(objappUserGrouprght, false);
        public ApplicationUserGroup GetAllAppRights(ApplicationUserGroup objappUserGroup) => AppRights(objappUserGroup, true);
        public IList<RightsInUserGroup> GetRigthsInUserGroup(int UserGroupID) => Rights(UserGroupID, false);

        public IList<NewHierarchy> GetNewHierarchy() => List<NewHierarchy>("SELECT * FROM BusinessUnitCountry JOIN BusinessUnit USING(BUID) JOIN Country USING(CountryID) JOIN CountryDepartment USING(CountryID) JOIN Department d USING(DepartmentID) JOIN DepartmentDocumentType USING(DepartmentID) JOIN DocumentType t USING(DocumentTypeID) WHERE d.IsDeleted+t.IsDeleted=0 ORDER BY BusinessUnitName,CountryName,DepartmentName,DocumentTypeName");
        public IList<Hierarchy> GetHierarchies() => List<Hierarchy>("SELECT DISTINCT BUID,CountryID,DepartmentID,DocumentTypeID FROM Approver ORDER BY 1,2,3,4");

        public int SaveCatalogMetadata(Metadata objMetadata) => throw new NotImplementedException();
        public Metadata GetCatalogMetadata(int MetadataID) => throw new NotImplementedException();
        public LstMetaData GetCatalogMetadataList(LstMetaData objLstMetadataItems) => throw new NotImplementedException();
        public DropDownMaster GetCatalogDropDownValues(DropDownMaster objLstMetadataItems) => throw new NotImplementedException();
        public IList<Metadata> GetCatalogMetaDataList(bool IsActive = true) => throw new NotImplementedException();
        public DropDownMaster GetCatalogDropDownValueList(int CatalogDropDownID) => throw new NotImplementedException();
        public int ActiveInactiveCatalogMetadata(Metadata objMetadata) => throw new NotImplementedException();
        public IList<Metadata> GetAllCatalogMetadataGroup(string CatalogMetadataIds = null) => throw new NotImplementedException();

        public int SaveCatalogMetadataGroup(MetaDataAssociation Associations)
        {
            int intID = Insert("INSERT OR REPLACE INTO CatalogMetadataGroup VALUES (NULLIF(@p0,0),@p1,@p2)", Associations.CatalogMetadataGroupID, Associations.GroupName, Associations.IsActive);
            Execute("DELETE FROM CatalogGroupMetadata WHERE CatalogMetadataGroupID=@p0; INSERT INTO CatalogGroupMetadata SELECT @p0,value,key+1 FROM json_each('['||@p1||']')", intID, Associations.MetadataIDs);
            return intID;
        }

        public ListCatalogMetadataGroup GetCatalogMetadataGroupList(ListCatalogMetadataGroup objLstMetadataItems) => new ListCatalogMetadataGroup { CatalogMetadataGroups = List<CatalogMetadata>("SELECT * FROM CatalogMetadataGroup ORDER BY GroupName") };
        public CatalogMetadata GetMetadataGroupByID(CatalogMetadata objLstMetadataItems) => Single<CatalogMetadata>("SELECT * FROM CatalogMetadataGroup WHERE CatalogMetadataGroupID=@p0", objLstMetadataItems.CatalogMetadataGroupID);
        public int ActiveInactiveCatalogGroup(CatalogMetadata objMetadata) => Execute("UPDATE CatalogMetadataGroup SET IsActive=@p1 WHERE CatalogMetadataGroupID=@p0", objMetadata.CatalogMetadataGroupID, objMetadata.IsActive);

        private MetaDataAssociation Association(string strWhere, params object[] args) => new MetaDataAssociation { CatalogMetadataGroupID = (int)args[0], MetadataItems = List<Metadata>("SELECT m.*,Sequence FROM Metadata m LEFT JOIN CatalogGroupMetadata g ON g.MetadataID=m.MetadataID AND CatalogMetadataGroupID=@p0 WHERE IsCatalog AND " + strWhere + " ORDER BY IFNULL(Sequence,1e9),MetadataName", args) };
        public MetaDataAssociation GetMetadataAssociations(MetaDataAssociation obj) => Association("Sequence", obj.CatalogMetadataGroupID);
        public MetaDataAssociation GetGroupCatalogItems(int GroupID, int Sequence) => Association("Sequence=@p1", GroupID, Sequence);
        public MetaDataAssociation GetCatalogItems(MetaDataAssociation CatalogMetadataId) => Association("m.IsActive", CatalogMetadataId.CatalogMetadataGroupID);
        public bool IsSequenceExists(string objMetadata) => Scalar("SELECT 1 FROM CatalogGroupMetadata GROUP BY CatalogMetadataGroupID HAVING group_concat(MetadataID,',' ORDER BY Sequence)=REPLACE(@p0,' ','')", objMetadata) != null;
    }
}
