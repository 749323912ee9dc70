/*
 * Keeps the approval hierarchy, online image sizes, user group rights and catalog metadata, using
 * the Get, Find, Save, Link and Metadatas helpers of MasterAccess. Bulk input travels as one JSON
 * or comma-separated string that SQLite's json_each expands into rows, so one statement batch
 * replaces a whole set. Save methods store the parent row first and then rewrite its link rows
 * with the returned ID.
 */
namespace DAL
{
    public partial class MasterAccess
    {
        private const string Node = "BUID=@p0 AND CountryID=@p1 AND DepartmentID=@p2 AND DocumentTypeID=@p3", Pair = " FROM OnlineImageSize WHERE BUID=@p0 AND CountryID=@p1";

        private static object[] Args(Approver objApprover, params object[] args) => new object[] { objApprover.BUID, objApprover.CountryID, objApprover.DepartmentID, objApprover.DocumentTypeID }.Concat(args).ToArray();

        public IList<User> GetHierarchyUsers(Approver objApprover, bool notInApprovers = false) => List<User>($"SELECT * FROM Users WHERE IsDeleted=0 AND (UserID IN (SELECT UserID FROM Approver WHERE {Node}))<>@p4 ORDER BY UserName", Args(objApprover, notInApprovers));
        public IList<Approver> GetHierarchyForApprovers(Approver objApprover) => List<Approver>($"SELECT * FROM Approver WHERE {Node} ORDER BY ApprovalLevel,UserID", Args(objApprover));
        /// <summary>
        /// Replaces one approval level: deletes its rows, then wraps UserIDs in brackets, so "4,9"
        /// becomes [4,9] and yields two rows. An empty string just clears the level, and changes()
        /// reports the rows inserted.
        /// </summary>
        public int SaveAssignedApprovers(Approver objApprover) => ScalarInt($"DELETE FROM Approver WHERE {Node} AND ApprovalLevel=@p4; INSERT INTO Approver (BUID,CountryID,DepartmentID,DocumentTypeID,ApprovalLevel,UserID) SELECT @p0,@p1,@p2,@p3,@p4,value FROM json_each('['||@p5||']'); SELECT changes()", Args(objApprover, objApprover.ApprovalLevel, objApprover.UserIDs));

        /// <summary>
        /// Turns each DataRow into a column-name-to-value object and serializes the table as one
        /// JSON array for json_each.
        /// </summary>
        private static string Json(DataTable dtRows) => JsonSerializer.Serialize(dtRows.Rows.Cast<DataRow>().Select(r => dtRows.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c])));
        private int SaveSizes(DataTable dtOnLineImageSize, InputParam objInput, bool blnReplace) => ScalarInt("DELETE" + Pair + " AND @p2; INSERT INTO OnlineImageSize (BUID,CountryID,SizeName,Width,Height) SELECT @p0,@p1,value->>'SizeName',value->>'Width',value->>'Height' FROM json_each(@p3); SELECT changes()", objInput.BUID, objInput.CountryID, blnReplace, Json(dtOnLineImageSize));
        public int SaveOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => SaveSizes(dtOnLineImageSize, objInput, false);
        public int EditOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput) => SaveSizes(dtOnLineImageSize, objInput, true);
        /// <summary>
        /// ORDER BY 7,8 refers to result positions, which count the columns of s.* before
        /// BusinessUnitName and CountryName.
        /// </summary>
        private OnLineImageVME Sizes(string strWhere, params object[] args) => new OnLineImageVME { OnLineImageSizes = Table("SELECT s.*,BusinessUnitName,CountryName FROM OnlineImageSize s LEFT JOIN BusinessUnit USING(BUID) LEFT JOIN Country USING(CountryID) WHERE " + strWhere + " ORDER BY 7,8,Width", args) };
        public OnLineImageVME GetALLOnLineImagesSize(InputParam objInput) => Sizes("BUID=@p0 AND CountryID=@p1", objInput.BUID, objInput.CountryID);
        /// <summary>
        /// A null search becomes empty, matching every size name across all business units and
        /// countries.
        /// </summary>
        public OnLineImageVME GetOnlineImageSizeList(CommonSearchItemAdmin objCommonSearch) => Sizes("SizeName LIKE '%'||@p0||'%'", objCommonSearch.SearchText ?? "");
        public int CheckOnlineImage(int BUID, int CountryID) => ScalarInt("SELECT COUNT(*)" + Pair, BUID, CountryID);

        public UserGroup GetUserGroup(UserGroup objUserGroup) => Get<UserGroup>("UserGroup", objUserGroup.UserGroupID);
        /// <summary>
        /// With isActive false, the always-true condition 1 is passed, so inactive groups are
        /// listed too.
        /// </summary>
        public ListUserGroup GetUserGroupList(ListUserGroup objLstobjUserGroupItems, bool isActive = false) => With(objLstobjUserGroupItems, o => o.UserGroupItems = Find<UserGroup>("UserGroup", "", isActive ? "IsActive" : "1"));
        public IList<UserGroup> GetAllActiveUserGroup() => Find<UserGroup>("UserGroup", "", "IsActive");
        public int SaveUserGroup(UserGroup objUserGroup) => Save("UserGroup", objUserGroup);

        /// <summary>
        /// Clears all rights of every group named in the table, then inserts that group's pairs; a
        /// group absent from the table keeps its rights. The insert has no column list, so it fills
        /// UserGroupRight's columns in table order.
        /// </summary>
        public int SaveAppUserGroupRights(DataTable dtApprights) => ScalarInt("DELETE FROM UserGroupRight WHERE UserGroupID IN (SELECT value->>'UserGroupID' FROM json_each(@p0)); INSERT OR IGNORE INTO UserGroupRight SELECT value->>'UserGroupID',value->>'ApplicationRightID' FROM json_each(@p0); SELECT changes()", Json(dtApprights));

        private List<RightsInUserGroup> Rights(int intUserGroupID, bool blnAll) => List<RightsInUserGroup>("SELECT r.*,g.UserGroupID IS NOT NULL IsAssigned FROM ApplicationRight r LEFT JOIN UserGroupRight g ON g.ApplicationRightID=r.ApplicationRightID AND UserGroupID=@p0 WHERE @p1 OR IsAssigned ORDER BY 1", intUserGroupID, blnAll);
        private ApplicationUserGroup AppRights(ApplicationUserGroup objGroup, bool blnAll) => With(objGroup, o => o.Rights = Rights(o.UserGroupID, blnAll));
        public ApplicationUserGroup GetAppUserGroupRightBYGroupID(ApplicationUserGroup objappUserGrouprght) => AppRights(objappUserGrouprght, false);
        public ApplicationUserGroup GetAllAppRights(ApplicationUserGroup objappUserGroup) => AppRights(objappUserGroup, true);
        public IList<RightsInUserGroup> GetRigthsInUserGroup(int UserGroupID) => Rights(UserGroupID, false);

        /// <summary>
        /// Walks each business unit to its countries, departments and document types through the
        /// link tables; with 0/1 flags, the sum test drops deleted departments and document types.
        /// </summary>
        public IList<NewHierarchy> GetNewHierarchy() => List<NewHierarchy>("SELECT BUID,BusinessUnitName,CountryID,CountryName,DepartmentID,DepartmentName,DocumentTypeID,DocumentTypeName FROM BusinessUnitCountry JOIN BusinessUnit USING(BUID) JOIN Country USING(CountryID) JOIN CountryDepartment USING(CountryID) JOIN Department d USING(DepartmentID) JOIN DepartmentDocumentType USING(DepartmentID) JOIN DocumentType t USING(DocumentTypeID) WHERE d.IsDeleted+t.IsDeleted=0 ORDER BY BusinessUnitName,CountryName,DepartmentName,DocumentTypeName");
        public IList<Hierarchy> GetHierarchies() => List<Hierarchy>("SELECT DISTINCT BUID,CountryID,DepartmentID,DocumentTypeID FROM Approver ORDER BY 1,2,3,4");

        /// <summary>
        /// The argument runs first, saving the metadata and its drop-down values; the statement
        /// then marks it as catalog and returns the saved ID.
        /// </summary>
        public int SaveCatalogMetadata(Metadata objMetadata) => ScalarInt("UPDATE Metadata SET IsCatalog=1 WHERE MetadataID=@p0; SELECT @p0", SaveDocumentTypeMetadata(objMetadata));
        public Metadata GetCatalogMetadata(int MetadataID) => GetDocumentTypeMetadata(MetadataID);
        public LstMetaData GetCatalogMetadataList(LstMetaData objLstMetadataItems) => With(objLstMetadataItems, o => o.MetadataItems = Find<Metadata>("Metadata", o.SearchText, "IsCatalog"));
        public DropDownMaster GetCatalogDropDownValues(DropDownMaster objLstMetadataItems) => GetDropDownValues(objLstMetadataItems);
        /// <summary>
        /// An empty ID string turns off the ID filter; IsActive false includes inactive items.
        /// </summary>
        public IList<Metadata> GetCatalogMetaDataList(bool IsActive = true) => Metadatas(true, "", IsActive, " ORDER BY MetadataName");
        public DropDownMaster GetCatalogDropDownValueList(int CatalogDropDownID) => GetDropDownValues(new DropDownMaster { MetadataID = CatalogDropDownID });
        public int ActiveInactiveCatalogMetadata(Metadata objMetadata) => Execute("UPDATE Metadata SET IsActive=@p1 WHERE MetadataID=@p0", objMetadata.MetadataID, objMetadata.IsActive);
        public IList<Metadata> GetAllCatalogMetadataGroup(string CatalogMetadataIds = null) => Metadatas(true, CatalogMetadataIds, true, " ORDER BY MetadataName");

        public int SaveCatalogMetadataGroup(MetaDataAssociation Associations)
        {
            int intID = Save("CatalogMetadataGroup", Associations);
            // ",key+1" makes Sequence 1-based from list position, so "7,3" stores 7 at 1 and 3 at
            // 2. A null MetadataIDs leaves existing links as they are.
            Link("CatalogGroupMetadata", "CatalogMetadataGroupID", "MetadataID,Sequence", intID, Associations.MetadataIDs, ",key+1");
            return intID;
        }

        public ListCatalogMetadataGroup GetCatalogMetadataGroupList(ListCatalogMetadataGroup objLstMetadataItems) => With(objLstMetadataItems, o => o.CatalogMetadataGroups = List<CatalogMetadata>("SELECT * FROM CatalogMetadataGroup ORDER BY GroupName"));
        public CatalogMetadata GetMetadataGroupByID(CatalogMetadata objLstMetadataItems) => Get<CatalogMetadata>("CatalogMetadataGroup", objLstMetadataItems.CatalogMetadataGroupID);
        public int ActiveInactiveCatalogGroup(CatalogMetadata objMetadata) => Execute("UPDATE CatalogMetadataGroup SET IsActive=@p1 WHERE CatalogMetadataGroupID=@p0", objMetadata.CatalogMetadataGroupID, objMetadata.IsActive);

        /// <summary>
        /// args[0] must be the group ID as a boxed int. The left join gives Sequence only to
        /// members of the group, and IFNULL with 1e9 sorts non-members after them, by name.
        /// </summary>
        private MetaDataAssociation Association(string strWhere, params object[] args) => new MetaDataAssociation { CatalogMetadataGroupID = (int)args[0], MetadataItems = List<Metadata>("SELECT m.*,Sequence FROM Metadata m LEFT JOIN CatalogGroupMetadata g ON g.MetadataID=m.MetadataID AND CatalogMetadataGroupID=@p0 WHERE IsCatalog AND " + strWhere + " ORDER BY IFNULL(Sequence,1e9),MetadataName", args) };
        /// <summary>
        /// Filtering on Sequence keeps only members, since non-members have NULL.
        /// </summary>
        public MetaDataAssociation GetMetadataAssociations(MetaDataAssociation obj) => Association("Sequence", obj.CatalogMetadataGroupID);
        public MetaDataAssociation GetGroupCatalogItems(int GroupID, int Sequence) => Association("Sequence=@p1", GroupID, Sequence);
        public MetaDataAssociation GetCatalogItems(MetaDataAssociation CatalogMetadataId) => Association("m.IsActive", CatalogMetadataId.CatalogMetadataGroupID);
        /// <summary>
        /// Joins each group's MetadataIDs in Sequence order and compares the result with the input
        /// stripped of spaces, so "7, 3" matches a group holding 7 then 3. The method reports
        /// whether any row came back.
        /// </summary>
        public bool IsSequenceExists(string objMetadata) => Scalar("SELECT 1 FROM CatalogGroupMetadata GROUP BY CatalogMetadataGroupID HAVING group_concat(MetadataID,',' ORDER BY Sequence)=REPLACE(@p0,' ','')", objMetadata) != null;
    }
}
