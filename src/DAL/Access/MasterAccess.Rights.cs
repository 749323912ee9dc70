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
using System.Linq;

namespace DAL
{
    public partial class MasterAccess
    {
        private const string Node = "BUID=@p0 AND CountryID=@p1 AND DepartmentID=@p2 AND DocumentTypeID=@p3";

        private static object[] NodeArgs(Approver objApprover, params object[] args) => new object[] { objApprover.BUID, objApprover.CountryID, objApprover.DepartmentID, objApprover.DocumentTypeID }.Concat(args).ToArray();

        public IList<User> GetHierarchyUsers(Approver objApprover, bool notInApprovers = false) => List<User>("SELECT * FROM Users WHERE IsDeleted=0 AND (UserID IN (SELECT UserID FROM Approver WHERE " + Node + ")) <> @p4 ORDER BY UserName", NodeArgs(objApprover, notInApprovers));
        public IList<Approver> GetHierarchyForApprovers(Approver objApprover) => List<Approver>("SELECT a.*, UserName FROM Approver a JOIN Users USING (UserID) WHERE " + Node + " ORDER BY ApprovalLevel, UserName", NodeArgs(objApprover));
        public int SaveAssignedApprovers(Approver objApprover) => ScalarInt("DELETE FROM Approver WHERE " + Node + " AND ApprovalLevel=@p4; INSERT INTO Approver (BUID, CountryID, DepartmentID, DocumentTypeID, ApprovalLevel, UserID) SELECT @p0, @p1, @p2, @p3, @p4, value FROM json_each('[' || @p5 || ']'); SELECT changes()", NodeArgs(objApprover, objApprover.ApprovalLevel, objApprover.UserIDs));

        private int SaveSizes(DataTable dtOnLineImageSize, InputParam objInput, bool blnReplace)
        {
            Execute("DELETE FROM OnlineImageSize WHERE @p2 AND BUID=@p0 AND CountryID=@p1", objInput.BUID, objInput.CountryID, blnReplace);
            foreach (DataRow objRow in dtOnLineImageSize.Rows)
            {
                Execute("INSERT INTO OnlineImageSize (BUID, CountryID, SizeName, Width, Height) VALUES (@p0, @p1, @p2, @p3, @p4)", objInput.BUID, objInput.CountryID, objRow["SizeName"], objRow["Width"], objRow["Height"]);
            }
            return dtOnLineImageSize.Rows.Count;
        }

        public int SaveOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => SaveSizes(dtOnLineImageSize, objInput, false);
        public int EditOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => SaveSizes(dtOnLineImageSize, objInput, true);

        private OnLineImageVME Sizes(string strWhere, params object[] args) => new OnLineImageVME { OnLineImageSizes = Table("SELECT s.*, BusinessUnitName, CountryName FROM OnlineImageSize s JOIN BusinessUnit USING (BUID) JOIN Country USING (CountryID) WHERE " + strWhere + " ORDER BY BusinessUnitName, CountryName, Width", args) };

        public OnLineImageVME GetALLOnLineImagesSize(InputParam objInput) => Sizes("BUID=@p0 AND CountryID=@p1", objInput.BUID, objInput.CountryID);
        public OnLineImageVME GetOnlineImageSizeList(CommonSearchItemAdmin objCommonSearch) => Sizes("SizeName || ' ' || BusinessUnitName || ' ' || CountryName LIKE '%' || @p0 || '%'", objCommonSearch.SearchText ?? "");
        public int CheckOnlineImage(int BUID, int CountryID) => ScalarInt("SELECT COUNT(*) FROM OnlineImageSize WHERE BUID=@p0 AND CountryID=@p1", BUID, CountryID);

        private List<UserGroup> Groups(bool blnActive) => List<UserGroup>("SELECT * FROM UserGroup WHERE IsActive >= @p0 ORDER BY UserGroupName", blnActive);

        public UserGroup GetUserGroup(UserGroup objUserGroup) => Single<UserGroup>("SELECT * FROM UserGroup WHERE UserGroupID=@p0", objUserGroup.UserGroupID);
        public IList<UserGroup> GetAllActiveUserGroup() => Groups(true);

        public ListUserGroup GetUserGroupList(ListUserGroup objLstobjUserGroupItems, bool isActive = false)
        {
            objLstobjUserGroupItems.UserGroupItems = Groups(isActive);
            return objLstobjUserGroupItems;
        }

        public int SaveUserGroup(UserGroup objUserGroup) => Insert("INSERT OR REPLACE INTO UserGroup (UserGroupID, UserGroupName, UserGroupType, Description, IsActive) VALUES (NULLIF(@p0, 0), @p1, @p2, @p3, @p4)", objUserGroup.UserGroupID, objUserGroup.UserGroupName, objUserGroup.UserGroupType, objUserGroup.Description, objUserGroup.IsActive);

        public int SaveAppUserGroupRights(DataTable dtApprights)
        {
            int intCount = 0;
            foreach (DataRow objRow in dtApprights.Rows)
            {
                Execute("DELETE FROM UserGroupRight WHERE UserGroupID=@p0", objRow["UserGroupID"]);
            }
            foreach (DataRow objRow in dtApprights.Rows)
            {
                intCount += Execute("INSERT OR IGNORE INTO UserGroupRight (UserGroupID, ApplicationRightID) VALUES (@p0, @p1)", objRow["UserGroupID"], objRow["ApplicationRightID"]);
            }
            return intCount;
        }

        private List<RightsInUserGroup> Rights(int intUserGroupID, bool blnAll) => List<RightsInUserGroup>("SELECT @p0 UserGroupID, r.*, g.UserGroupID IS NOT NULL IsAssigned FROM ApplicationRight r LEFT JOIN UserGroupRight g ON g.ApplicationRightID=r.ApplicationRightID AND g.UserGroupID=@p0 WHERE @p1 OR IsAssigned ORDER BY r.ApplicationRightID", intUserGroupID, blnAll);

        private ApplicationUserGroup AppRights(ApplicationUserGroup objAppUserGroup, bool blnAll)
        {
            objAppUserGroup.Rights = Rights(objAppUserGroup.UserGroupID, blnAll);
            return objAppUserGroup;
        }

        public ApplicationUserGroup GetAppUserGroupRightBYGroupID(ApplicationUserGroup objappUserGrouprght) => AppRights(objappUserGrouprght, false);
        public ApplicationUserGroup GetAllAppRights(ApplicationUserGroup objappUserGroup) => AppRights(objappUserGroup, true);
        public IList<RightsInUserGroup> GetRigthsInUserGroup(int UserGroupID) => Rights(UserGroupID, false);

        private List<T> Tree<T>(string strWhere) where T : new() => List<T>("SELECT * FROM BusinessUnitCountry JOIN BusinessUnit USING (BUID) JOIN Country USING (CountryID) JOIN CountryDepartment USING (CountryID) JOIN Department d USING (DepartmentID) JOIN DepartmentDocumentType USING (DepartmentID) JOIN DocumentType t USING (DocumentTypeID) WHERE d.IsDeleted=0 AND t.IsDeleted=0" + strWhere + " ORDER BY BusinessUnitName, CountryName, DepartmentName, DocumentTypeName");

        public IList<Hierarchy> GetHierarchies() => Tree<Hierarchy>(" AND (BUID, CountryID, DepartmentID, DocumentTypeID) IN (SELECT BUID, CountryID, DepartmentID, DocumentTypeID FROM Approver)");
        public IList<NewHierarchy> GetNewHierarchy() => Tree<NewHierarchy>("");

        public int SaveCatalogMetadata(Metadata objMetadata) => throw new NotImplementedException();
        public Metadata GetCatalogMetadata(int MetadataID) => throw new NotImplementedException();
        public LstMetaData GetCatalogMetadataList(LstMetaData objLstMetadataItems) => throw new NotImplementedException();
        public DropDownMaster GetCatalogDropDownValues(DropDownMaster objLstMetadataItems) => throw new NotImplementedException();
        public IList<Metadata> GetCatalogMetaDataList(bool IsActive = true) => throw new NotImplementedException();
        public DropDownMaster GetCatalogDropDownValueList(int CatalogDropDownID) => throw new NotImplementedException();
        public int ActiveInactiveCatalogMetadata(Metadata objMetadata) => throw new NotImplementedException();

        public int SaveCatalogMetadataGroup(MetaDataAssociation Associations)
        {
            int intID = Insert("INSERT OR REPLACE INTO CatalogMetadataGroup (CatalogMetadataGroupID, GroupName, IsActive) VALUES (NULLIF(@p0, 0), @p1, @p2)", Associations.CatalogMetadataGroupID, Associations.GroupName, Associations.IsActive);
            Execute("DELETE FROM CatalogGroupMetadata WHERE CatalogMetadataGroupID=@p0; INSERT INTO CatalogGroupMetadata (CatalogMetadataGroupID, MetadataID, Sequence) SELECT @p0, value, key + 1 FROM json_each('[' || @p1 || ']')", intID, Associations.MetadataIDs);
            return intID;
        }

        public ListCatalogMetadataGroup GetCatalogMetadataGroupList(ListCatalogMetadataGroup objLstMetadataItems)
        {
            objLstMetadataItems.CatalogMetadataGroups = List<CatalogMetadata>("SELECT * FROM CatalogMetadataGroup ORDER BY GroupName");
            return objLstMetadataItems;
        }

        public CatalogMetadata GetMetadataGroupByID(CatalogMetadata objLstMetadataItems) => Single<CatalogMetadata>("SELECT * FROM CatalogMetadataGroup WHERE CatalogMetadataGroupID=@p0", objLstMetadataItems.CatalogMetadataGroupID);
        public int ActiveInactiveCatalogGroup(CatalogMetadata objMetadata) => Execute("UPDATE CatalogMetadataGroup SET IsActive=@p1 WHERE CatalogMetadataGroupID=@p0", objMetadata.CatalogMetadataGroupID, objMetadata.IsActive);

        private MetaDataAssociation Association(string strWhere, params object[] args)
        {
            MetaDataAssociation objAssociation = Single<MetaDataAssociation>("SELECT * FROM CatalogMetadataGroup WHERE CatalogMetadataGroupID=@p0", args) ?? new MetaDataAssociation { CatalogMetadataGroupID = (int)args[0] };
            objAssociation.MetadataItems = List<Metadata>("SELECT m.*, Sequence FROM Metadata m LEFT JOIN CatalogGroupMetadata g ON g.MetadataID=m.MetadataID AND CatalogMetadataGroupID=@p0 WHERE IsCatalog=1 AND " + strWhere + " ORDER BY IFNULL(Sequence, 1e9), MetadataName", args);
            return objAssociation;
        }

        public MetaDataAssociation GetMetadataAssociations(MetaDataAssociation obj) => Association("Sequence > 0", obj.CatalogMetadataGroupID);
        public MetaDataAssociation GetGroupCatalogItems(int GroupID, int Sequence) => Association("Sequence=@p1", GroupID, Sequence);
        public MetaDataAssociation GetCatalogItems(MetaDataAssociation CatalogMetadataId) => Association("m.IsActive", CatalogMetadataId.CatalogMetadataGroupID);
        public IList<Metadata> GetAllCatalogMetadataGroup(string CatalogMetadataIds = null) => throw new NotImplementedException();
        public bool IsSequenceExists(string objMetadata) => ScalarInt("SELECT COUNT(*) FROM (SELECT group_concat(MetadataID, ',' ORDER BY Sequence) s FROM CatalogGroupMetadata GROUP BY CatalogMetadataGroupID) WHERE s=REPLACE(@p0, ' ', '')", objMetadata) > 0;
    }
}
