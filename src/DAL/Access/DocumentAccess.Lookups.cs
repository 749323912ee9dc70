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
        public NewDocumentDomainEntity GetAllDataByBusinessUnitID(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAllSupplier(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAllLanguage(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAllMaterial(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAllDataByCountryID(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDropdownMetaDataList(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetNextMetaDataDropdown(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetRadioButtonMetaDataList(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAllDataByDepartmentID(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public string GetFolderPath(int DocumentTypeID, int FolderID) => throw new NotImplementedException();
        public DocumentTypeVMEntity GetMetadataInfoByMetadataId(DocumentTypeVMEntity objDocumentTypeVMEntity) => throw new NotImplementedException();
        public int ValidateFileExtension(string ExtensionID) => throw new NotImplementedException();
        public IList<FolderHierarchy> GetFolderHierarchy(string BUID, string CountryID, string DepartmentID, string DocumentID, string UserID) => throw new NotImplementedException();
        public Hierarchy GetWorkSpaceHierarchy(Hierarchy objHierarchy) => throw new NotImplementedException();
        public int CreateHierarchyFolder(Hierarchy objHierarchy) => throw new NotImplementedException();
        public int DeleteHierarchyFolder(Hierarchy objHierarchy) => throw new NotImplementedException();
        public int ReNameBUFolder(Hierarchy objHierachy) => throw new NotImplementedException();
        public IList<Hierarchy> GetHierarchies(Hierarchy objHier) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDataByBusinessUnitID(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDataByCountryID(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDataByDepartmentID(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
    }
}
