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
        private const string Depts = "SELECT DISTINCT d.* FROM Department d JOIN CountryDepartment x ON x.DepartmentID=d.DepartmentID LEFT JOIN BusinessUnitCountry b ON b.CountryID=x.CountryID WHERE d.IsDeleted=0 AND @p0 IN (0,b.BUID) AND @p1 IN (0,x.CountryID)";
        private const string Meta = " JOIN DocumentTypeMetadata x ON x.MetadataID=m.MetadataID WHERE x.DocumentTypeID=@p0 AND m.IsActive=1 AND instr(@p1,m.ControlType)";
        private const string Sub = "WITH RECURSIVE s(ID) AS (SELECT @p0 UNION SELECT HierarchyID FROM HierarchyFolder,s WHERE ParentHierarchyID=ID AND IsDeleted=0) ";

        private NewDocumentDomainEntity Materials(NewDocumentDomainEntity objEntity, int DepartmentID)
        {
            objEntity.Materials = List<AssetDomainEntity>("SELECT a.* FROM Asset a JOIN Document d ON d.DocumentID=a.DocumentID WHERE a.IsArchived=0 AND d.IsDeleted=0 AND @p0 IN (0,d.DepartmentID)", DepartmentID);
            return objEntity;
        }

        private NewDocumentDomainEntity MetadataOf(NewDocumentDomainEntity objEntity, string ControlTypes)
        {
            objEntity.MetadataList = List<Metadata>("SELECT m.* FROM Metadata m" + Meta + " ORDER BY x.Sequence", objEntity.DocumentTypeID, ControlTypes);
            objEntity.DropDownValues = List<DropDownMaster>("SELECT v.* FROM DropDownValue v JOIN Metadata m ON m.MetadataID=v.MetadataID" + Meta + " AND v.IsActive=1 AND IFNULL(v.ParentDropDownValueID,0)=0", objEntity.DocumentTypeID, ControlTypes);
            return objEntity;
        }

        public NewDocumentDomainEntity GetAllDataByBusinessUnitID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.Rights = List<UserRights>("SELECT * FROM UserRights WHERE UserID=@p0 AND BUID=@p1", objNewDocumentDomainEntity.UserID, objNewDocumentDomainEntity.BUID);
            objNewDocumentDomainEntity.Departments = List<DepartmentDetails>(Depts, objNewDocumentDomainEntity.BUID, 0);
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetAllSupplier(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.Suppliers = List<Supplier>("SELECT * FROM Supplier WHERE IsActive=1 ORDER BY SupplierName");
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetAllLanguage(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.Languages = List<LanguageDetail>("SELECT * FROM Language WHERE IsActive=1 ORDER BY LanguageName");
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetAllMaterial(NewDocumentDomainEntity objNewDocumentDomainEntity) => Materials(objNewDocumentDomainEntity, 0);

        public NewDocumentDomainEntity GetAllDataByCountryID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.Departments = List<DepartmentDetails>(Depts, 0, objNewDocumentDomainEntity.CountryID);
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetDropdownMetaDataList(NewDocumentDomainEntity objNewDocumentDomainEntity) => MetadataOf(objNewDocumentDomainEntity, "DropDown");

        public NewDocumentDomainEntity GetNextMetaDataDropdown(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.DropDownValues = List<DropDownMaster>("SELECT * FROM DropDownValue WHERE ParentDropDownValueID=@p0 AND IsActive=1", objNewDocumentDomainEntity.DropDownValueID);
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetRadioButtonMetaDataList(NewDocumentDomainEntity objNewDocumentDomainEntity) => MetadataOf(objNewDocumentDomainEntity, "RadioButton,CheckBox");

        public NewDocumentDomainEntity GetAllDataByDepartmentID(NewDocumentDomainEntity objNewDocumentDomainEntity) => Materials(objNewDocumentDomainEntity, objNewDocumentDomainEntity.DepartmentID);

        public string GetFolderPath(int DocumentTypeID, int FolderID) => (string)Scalar("WITH RECURSIVE p(ID,Path) AS (SELECT ParentFolderID,FolderName FROM Folder WHERE DocumentTypeID=@p0 AND FolderID=@p1 UNION ALL SELECT ParentFolderID,FolderName||'/'||Path FROM Folder,p WHERE DocumentTypeID=@p0 AND FolderID=ID) SELECT Path FROM p WHERE IFNULL(ID,0)=0", DocumentTypeID, FolderID);

        public DocumentTypeVMEntity GetMetadataInfoByMetadataId(DocumentTypeVMEntity objDocumentTypeVMEntity)
        {
            objDocumentTypeVMEntity.Metadata = Single<Metadata>("SELECT * FROM Metadata WHERE MetadataID=@p0", objDocumentTypeVMEntity.MetadataID);
            objDocumentTypeVMEntity.DropDownValues = List<DropDownMaster>("SELECT * FROM DropDownValue WHERE MetadataID=@p0 AND IsActive=1", objDocumentTypeVMEntity.MetadataID);
            return objDocumentTypeVMEntity;
        }

        public int ValidateFileExtension(string ExtensionID) => ScalarInt("SELECT COUNT(*) FROM FileExtension WHERE Extension=lower(ltrim(@p0,'.'))", ExtensionID);

        public IList<FolderHierarchy> GetFolderHierarchy(string BUID, string CountryID, string DepartmentID, string DocumentID, string UserID) => List<FolderHierarchy>("SELECT * FROM Folder f WHERE DocumentTypeID=@p3 AND IsDeleted=0 AND (BUID IS NULL OR BUID=@p0) AND (CountryID IS NULL OR CountryID=@p1) AND (DepartmentID IS NULL OR DepartmentID=@p2) AND NOT EXISTS (SELECT 1 FROM UserRights r WHERE r.UserID=@p4 AND r.FolderID=f.FolderID AND r.CanView=0) ORDER BY ParentFolderID,FolderName", BUID, CountryID, DepartmentID, DocumentID, UserID);

        public Hierarchy GetWorkSpaceHierarchy(Hierarchy objHierarchy)
        {
            objHierarchy.Hierarchies = List<Hierarchy>(Sub + "SELECT * FROM HierarchyFolder WHERE HierarchyID IN s AND IsDeleted=0", objHierarchy.HierarchyID);
            return objHierarchy;
        }

        public int CreateHierarchyFolder(Hierarchy objHierarchy) => Insert("INSERT INTO HierarchyFolder (ParentHierarchyID,HierarchyName,BUID,CountryID,DepartmentID,DocumentTypeID,UserID) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6)", objHierarchy.ParentHierarchyID, objHierarchy.HierarchyName, objHierarchy.BUID, objHierarchy.CountryID, objHierarchy.DepartmentID, objHierarchy.DocumentTypeID, objHierarchy.UserID);
        public int DeleteHierarchyFolder(Hierarchy objHierarchy) => Execute(Sub + "UPDATE HierarchyFolder SET IsDeleted=1 WHERE HierarchyID IN s", objHierarchy.HierarchyID);
        public int ReNameBUFolder(Hierarchy objHierachy) => Execute("UPDATE HierarchyFolder SET HierarchyName=@p1 WHERE HierarchyID=@p0", objHierachy.HierarchyID, objHierachy.HierarchyName);
        public IList<Hierarchy> GetHierarchies(Hierarchy objHier) => List<Hierarchy>("SELECT * FROM HierarchyFolder WHERE ParentHierarchyID=@p0 AND IsDeleted=0 ORDER BY HierarchyName", objHier.HierarchyID);

        public NewDocumentDomainEntity GetDataByBusinessUnitID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.Countries = List<CountryDetails>("SELECT c.* FROM Country c JOIN BusinessUnitCountry b ON b.CountryID=c.CountryID WHERE b.BUID=@p0 AND c.IsActive=1", objNewDocumentDomainEntity.BUID);
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetDataByCountryID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.Departments = List<DepartmentDetails>(Depts, objNewDocumentDomainEntity.BUID, objNewDocumentDomainEntity.CountryID);
            return objNewDocumentDomainEntity;
        }

        public NewDocumentDomainEntity GetDataByDepartmentID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            objNewDocumentDomainEntity.DocumentTypes = List<DocumentType>("SELECT t.* FROM DocumentType t JOIN DepartmentDocumentType y ON y.DocumentTypeID=t.DocumentTypeID WHERE y.DepartmentID=@p0 AND t.IsDeleted=0", objNewDocumentDomainEntity.DepartmentID);
            return objNewDocumentDomainEntity;
        }
    }
}
