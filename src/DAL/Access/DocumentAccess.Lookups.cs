using Entities.DomainEntities;
using Entities.ViewModelEntities;
using Entities.ViewModelEntities.Admin;
using Entities.ViewModelEntities.Admin.Country;
using Entities.ViewModelEntities.Admin.Language;
using Entities.ViewModelEntities.Admin.MetaData;
using Entities.ViewModelEntities.Admin.Supplier;
using Entities.ViewModelEntities.FrontEndUser.Document;
using System.Collections.Generic;

namespace DAL
{
    public partial class DocumentAccess
    {
        private const string Depts = "SELECT DISTINCT d.* FROM Department d JOIN CountryDepartment x USING (DepartmentID) LEFT JOIN BusinessUnitCountry b USING (CountryID) WHERE IsDeleted=0 AND @p0 IN (0,BUID) AND @p1 IN (0,CountryID)";
        private const string Meta = " JOIN DocumentTypeMetadata x ON x.MetadataID=m.MetadataID WHERE DocumentTypeID=@p0 AND instr(@p1,ControlType)";
        private const string Sub = "WITH RECURSIVE s(ID) AS (SELECT @p0 UNION SELECT HierarchyID FROM HierarchyFolder,s WHERE ParentHierarchyID=ID AND IsDeleted=0) ";

        private static T Filled<T>(T objEntity, params object[] objLists) => objEntity;

        private NewDocumentDomainEntity Materials(NewDocumentDomainEntity objDoc, int DepartmentID) => Filled(objDoc, objDoc.Materials = List<AssetDomainEntity>("SELECT a.* FROM Asset a JOIN Document d USING (DocumentID) WHERE IsArchived=0 AND IsDeleted=0 AND @p0 IN (0,DepartmentID)", DepartmentID));

        private NewDocumentDomainEntity MetadataOf(NewDocumentDomainEntity objDoc, string ControlTypes) => Filled(objDoc, objDoc.DropDownValues = List<DropDownMaster>("SELECT v.* FROM DropDownValue v JOIN Metadata m USING (MetadataID)" + Meta + " AND v.IsActive=1 AND IFNULL(ParentMetadataID,0)=0", objDoc.DocumentTypeID, ControlTypes), objDoc.MetadataList = List<Metadata>("SELECT m.* FROM Metadata m" + Meta + " ORDER BY Sequence", objDoc.DocumentTypeID, ControlTypes));

        public NewDocumentDomainEntity GetAllDataByBusinessUnitID(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.Rights = List<UserRights>("SELECT * FROM UserRights WHERE UserID=@p0 AND BUID=@p1", objDoc.UserID, objDoc.BUID), objDoc.Departments = List<DepartmentDetails>(Depts, objDoc.BUID, 0));
        public NewDocumentDomainEntity GetAllSupplier(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.Suppliers = List<Supplier>("SELECT * FROM Supplier ORDER BY SupplierName"));
        public NewDocumentDomainEntity GetAllLanguage(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.Languages = List<LanguageDetail>("SELECT * FROM Language ORDER BY LanguageName"));
        public NewDocumentDomainEntity GetAllMaterial(NewDocumentDomainEntity objDoc) => Materials(objDoc, 0);
        public NewDocumentDomainEntity GetAllDataByCountryID(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.Departments = List<DepartmentDetails>(Depts, 0, objDoc.CountryID));
        public NewDocumentDomainEntity GetDropdownMetaDataList(NewDocumentDomainEntity objDoc) => MetadataOf(objDoc, "DropDown");
        public NewDocumentDomainEntity GetNextMetaDataDropdown(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.DropDownValues = List<DropDownMaster>("SELECT v.* FROM DropDownValue v JOIN Metadata m USING (MetadataID) WHERE ParentMetadataID=(SELECT MetadataID FROM DropDownValue WHERE DropDownValueID=@p0) AND IFNULL(ParentDropDownValueID,@p0)=@p0 AND v.IsActive=1", objDoc.DropDownValueID));
        public NewDocumentDomainEntity GetRadioButtonMetaDataList(NewDocumentDomainEntity objDoc) => MetadataOf(objDoc, "RadioButton,CheckBox");
        public NewDocumentDomainEntity GetAllDataByDepartmentID(NewDocumentDomainEntity objDoc) => Materials(objDoc, objDoc.DepartmentID);
        public string GetFolderPath(int DocumentTypeID, int FolderID) => (string)Scalar("WITH RECURSIVE p(ID,Path) AS (SELECT @p1,'' UNION ALL SELECT ParentFolderID,'/'||FolderName||Path FROM Folder,p WHERE DocumentTypeID=@p0 AND FolderID=ID) SELECT substr(Path,2) FROM p WHERE IFNULL(ID,0)=0", DocumentTypeID, FolderID);
        public DocumentTypeVMEntity GetMetadataInfoByMetadataId(DocumentTypeVMEntity objType) => Filled(objType, objType.DropDownValues = List<DropDownMaster>("SELECT * FROM DropDownValue WHERE MetadataID=@p0 AND IsActive=1", objType.MetadataID), objType.Metadata = Single<Metadata>("SELECT * FROM Metadata WHERE MetadataID=@p0", objType.MetadataID));
        public int ValidateFileExtension(string ExtensionID) => ScalarInt("SELECT COUNT(*) FROM FileExtension WHERE Extension=lower(ltrim(@p0,'.'))", ExtensionID);
        public IList<FolderHierarchy> GetFolderHierarchy(string BUID, string CountryID, string DepartmentID, string DocumentID, string UserID) => List<FolderHierarchy>("SELECT * FROM Folder f WHERE DocumentTypeID=@p3 AND IsDeleted=0 AND IFNULL(BUID=@p0,1) AND IFNULL(CountryID=@p1,1) AND IFNULL(DepartmentID=@p2,1) AND NOT EXISTS (SELECT 1 FROM UserRights r WHERE UserID=@p4 AND r.FolderID=f.FolderID AND CanView=0) ORDER BY ParentFolderID,FolderName", BUID, CountryID, DepartmentID, DocumentID, UserID);
        public Hierarchy GetWorkSpaceHierarchy(Hierarchy objHierarchy) => Filled(objHierarchy, objHierarchy.Hierarchies = List<Hierarchy>(Sub + "SELECT * FROM HierarchyFolder WHERE HierarchyID IN s AND IsDeleted=0", objHierarchy.HierarchyID));
        public int CreateHierarchyFolder(Hierarchy objHierarchy) => Insert("INSERT INTO HierarchyFolder (ParentHierarchyID,HierarchyName,BUID,CountryID,DepartmentID,DocumentTypeID,UserID) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6)", objHierarchy.ParentHierarchyID, objHierarchy.HierarchyName, objHierarchy.BUID, objHierarchy.CountryID, objHierarchy.DepartmentID, objHierarchy.DocumentTypeID, objHierarchy.UserID);
        public int DeleteHierarchyFolder(Hierarchy objHierarchy) => Execute(Sub + "UPDATE HierarchyFolder SET IsDeleted=1 WHERE HierarchyID IN s", objHierarchy.HierarchyID);
        public int ReNameBUFolder(Hierarchy objHierachy) => Execute("UPDATE HierarchyFolder SET HierarchyName=@p1 WHERE HierarchyID=@p0", objHierachy.HierarchyID, objHierachy.HierarchyName);
        public IList<Hierarchy> GetHierarchies(Hierarchy objHier) => List<Hierarchy>("SELECT * FROM HierarchyFolder WHERE ParentHierarchyID=@p0 AND IsDeleted=0 ORDER BY HierarchyName", objHier.HierarchyID);
        public NewDocumentDomainEntity GetDataByBusinessUnitID(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.Countries = List<CountryDetails>("SELECT * FROM Country JOIN BusinessUnitCountry USING (CountryID) WHERE BUID=@p0", objDoc.BUID));
        public NewDocumentDomainEntity GetDataByCountryID(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.Departments = List<DepartmentDetails>(Depts, objDoc.BUID, objDoc.CountryID));
        public NewDocumentDomainEntity GetDataByDepartmentID(NewDocumentDomainEntity objDoc) => Filled(objDoc, objDoc.DocumentTypes = List<DocumentType>("SELECT * FROM DocumentType JOIN DepartmentDocumentType USING (DocumentTypeID) WHERE DepartmentID=@p0 AND IsDeleted=0", objDoc.DepartmentID));
    }
}
