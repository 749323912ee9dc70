/*
 * Supplies the lookup lists used to enter a document: business units, countries, departments,
 * document types, metadata fields, dropdown values, materials and folders. Most methods set one
 * list on the entity they are given and return it. Two recursive queries walk trees. Sub collects
 * a hierarchy folder together with its descendants, and GetFolderPath climbs from a folder to the
 * root to build its path.
 */
namespace DAL
{
    public partial class DocumentAccess
    {
        private const string Depts = "SELECT DISTINCT d.* FROM Department d JOIN CountryDepartment USING (DepartmentID) LEFT JOIN BusinessUnitCountry USING (CountryID) WHERE IsDeleted=0 AND @p0 IN (0,BUID) AND @p1 IN (0,CountryID)";
        private const string Sub = "WITH RECURSIVE s(ID) AS (SELECT @p0 UNION SELECT HierarchyID FROM HierarchyFolder,s WHERE ParentHierarchyID=ID AND IsDeleted=0) ";
        /// <summary>
        /// DepartmentID 0 returns materials from every department.
        /// </summary>
        private NewDocumentDomainEntity Materials(NewDocumentDomainEntity objDoc, int DepartmentID) => With(objDoc, o => o.Materials = List<AssetDomainEntity>("SELECT a.* FROM Asset a JOIN Document USING (DocumentID) WHERE IsArchived=0 AND IsDeleted=0 AND @p0 IN (0,DepartmentID)", DepartmentID));
        /// <summary>
        /// instr keeps metadata whose ControlType appears inside strTypes, so
        /// 'RadioButton,CheckBox' matches either type. Results are ordered by Sequence.
        /// </summary>
        private NewDocumentDomainEntity MetadataOf(NewDocumentDomainEntity objDoc, string strTypes) => With(objDoc, o => o.MetadataList = List<Metadata>("SELECT m.* FROM Metadata m JOIN DocumentTypeMetadata USING (MetadataID) WHERE DocumentTypeID=@p0 AND instr(@p1,ControlType) ORDER BY Sequence", objDoc.DocumentTypeID, strTypes));
        /// <summary>
        /// Sets rights and departments in one tuple assignment. The country argument is 0, so
        /// departments from every country of the business unit are returned.
        /// </summary>
        public NewDocumentDomainEntity GetAllDataByBusinessUnitID(NewDocumentDomainEntity objDoc) => With(objDoc, o => (o.Rights, o.Departments) = (List<UserRights>("SELECT * FROM UserRights WHERE UserID=@p0 AND BUID=@p1", o.UserID, o.BUID), List<DepartmentDetails>(Depts, o.BUID, 0)));
        public NewDocumentDomainEntity GetAllSupplier(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.Suppliers = List<Supplier>("SELECT * FROM Supplier"));
        public NewDocumentDomainEntity GetAllLanguage(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.Languages = List<LanguageDetail>("SELECT * FROM Language"));
        public NewDocumentDomainEntity GetAllMaterial(NewDocumentDomainEntity objDoc) => Materials(objDoc, 0);
        public NewDocumentDomainEntity GetAllDataByCountryID(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.Departments = List<DepartmentDetails>(Depts, 0, objDoc.CountryID));
        public NewDocumentDomainEntity GetDropdownMetaDataList(NewDocumentDomainEntity objDoc) => MetadataOf(objDoc, "DropDown");
        /// <summary>
        /// Finds the metadata field of the chosen value, then returns the values of the fields
        /// whose parent it is, i.e. the next level of a cascading dropdown.
        /// </summary>
        public NewDocumentDomainEntity GetNextMetaDataDropdown(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.DropDownValues = List<DropDownMaster>("SELECT v.* FROM DropDownValue v JOIN Metadata m USING (MetadataID) WHERE ParentMetadataID=(SELECT MetadataID FROM DropDownValue WHERE DropDownValueID=@p0)", objDoc.DropDownValueID));
        public NewDocumentDomainEntity GetRadioButtonMetaDataList(NewDocumentDomainEntity objDoc) => MetadataOf(objDoc, "RadioButton,CheckBox");
        public NewDocumentDomainEntity GetAllDataByDepartmentID(NewDocumentDomainEntity objDoc) => Materials(objDoc, objDoc.DepartmentID);
        /// <summary>
        /// Walks up from FolderID through ParentFolderID, adding '/' and the folder name in front
        /// at each step until the parent is null or 0. substr then drops the leading slash. A
        /// folder B under A under the root yields 'A/B', and FolderID 0 gives an empty path.
        /// </summary>
        public string GetFolderPath(int DocumentTypeID, int FolderID) => (string)Scalar("WITH RECURSIVE p(ID,Path) AS (SELECT @p1,'' UNION ALL SELECT ParentFolderID,'/'||FolderName||Path FROM Folder,p WHERE DocumentTypeID=@p0 AND FolderID=ID) SELECT substr(Path,2) FROM p WHERE IFNULL(ID,0)=0", DocumentTypeID, FolderID);
        public DocumentTypeVMEntity GetMetadataInfoByMetadataId(DocumentTypeVMEntity objType) => With(objType, o => o.Metadata = Single<Metadata>("SELECT * FROM Metadata WHERE MetadataID=@p0", objType.MetadataID));
        /// <summary>
        /// Leading dots are stripped and the text lowered, so '.PDF' and 'pdf' both look up 'pdf'.
        /// Returns the match count, which is 0 for an unknown extension.
        /// </summary>
        public int ValidateFileExtension(string ExtensionID) => ScalarInt("SELECT COUNT(*) FROM FileExtension WHERE Extension=lower(ltrim(@p0,'.'))", ExtensionID);
        public IList<FolderHierarchy> GetFolderHierarchy(string BUID, string CountryID, string DepartmentID, string DocumentID, string UserID) => List<FolderHierarchy>("SELECT * FROM Folder WHERE DocumentTypeID=@p3 AND IsDeleted=0 AND IFNULL(BUID=@p0,1) AND IFNULL(CountryID=@p1,1) AND IFNULL(DepartmentID=@p2,1)", BUID, CountryID, DepartmentID, DocumentID, UserID);
        public Hierarchy GetWorkSpaceHierarchy(Hierarchy objHier) => With(objHier, o => o.Hierarchies = List<Hierarchy>(Sub + "SELECT * FROM HierarchyFolder WHERE HierarchyID IN s AND IsDeleted=0", objHier.HierarchyID));
        public int CreateHierarchyFolder(Hierarchy objHier) => Insert("INSERT INTO HierarchyFolder (ParentHierarchyID,HierarchyName,BUID,CountryID,DepartmentID,DocumentTypeID) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)", objHier.ParentHierarchyID, objHier.HierarchyName, objHier.BUID, objHier.CountryID, objHier.DepartmentID, objHier.DocumentTypeID);
        /// <summary>
        /// Soft-deletes the folder and its whole subtree in one statement, and returns the count
        /// that Execute gives.
        /// </summary>
        public int DeleteHierarchyFolder(Hierarchy objHier) => Execute(Sub + "UPDATE HierarchyFolder SET IsDeleted=1 WHERE HierarchyID IN s", objHier.HierarchyID);
        public int ReNameBUFolder(Hierarchy objHier) => Execute("UPDATE HierarchyFolder SET HierarchyName=@p1 WHERE HierarchyID=@p0", objHier.HierarchyID, objHier.HierarchyName);
        /// <summary>
        /// Returns only direct children that are not deleted, unlike GetWorkSpaceHierarchy, which
        /// returns the whole subtree.
        /// </summary>
        public IList<Hierarchy> GetHierarchies(Hierarchy objHier) => List<Hierarchy>("SELECT * FROM HierarchyFolder WHERE ParentHierarchyID=@p0 AND IsDeleted=0", objHier.HierarchyID);
        public NewDocumentDomainEntity GetDataByBusinessUnitID(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.Countries = List<CountryDetails>("SELECT * FROM Country JOIN BusinessUnitCountry USING (CountryID) WHERE BUID=@p0", objDoc.BUID));
        /// <summary>
        /// Filters on both business unit and country. GetAllDataByCountryID passes BUID 0 to filter
        /// by country alone.
        /// </summary>
        public NewDocumentDomainEntity GetDataByCountryID(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.Departments = List<DepartmentDetails>(Depts, objDoc.BUID, objDoc.CountryID));
        public NewDocumentDomainEntity GetDataByDepartmentID(NewDocumentDomainEntity objDoc) => With(objDoc, o => o.DocumentTypes = List<DocumentType>("SELECT * FROM DocumentType JOIN DepartmentDocumentType USING (DocumentTypeID) WHERE DepartmentID=@p0 AND IsDeleted=0", objDoc.DepartmentID));
    }
}
