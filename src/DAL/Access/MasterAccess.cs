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
    public partial class MasterAccess : DataAccessBase, IMasterAccess
    {
        public MasterAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public LanguageDetail GetLanguage(LanguageDetail objLanguageDetail) => throw new NotImplementedException();
        public LstLanguageItems GetLanguageList(LstLanguageItems objLstLanguageItems) => throw new NotImplementedException();
        public int SaveLanguage(LanguageDetail languageDetail) => throw new NotImplementedException();
        public CountryDetails GetCountry(CountryDetails objCountryDetail) => throw new NotImplementedException();
        public ListCountryItems GetCountryList(ListCountryItems objLstCountryItems) => throw new NotImplementedException();
        public int SaveCountry(CountryDetails CountryDetail) => throw new NotImplementedException();
        public IList<DepartmentDetails> GetDepartment(int departmentId, string departmentIds = "") => throw new NotImplementedException();
        public IList<DepartmentDetails> GetDepartmentsInCountry(int countryId, bool notIn = false) => throw new NotImplementedException();
        public Supplier GetSupplier(Supplier objSupplierDetail) => throw new NotImplementedException();
        public ListSuppliers GetSupplierList(ListSuppliers objListSuppliers) => throw new NotImplementedException();
        public int SaveSupplier(Supplier Supplier) => throw new NotImplementedException();
        public int SaveDocumentType(DocumentType objDocumentType) => throw new NotImplementedException();
        public int EditDocumentType(DocumentType objDocumentType) => throw new NotImplementedException();
        public DocumentType GetDocumentTypeList(DocumentType objDocumentType) => throw new NotImplementedException();
        public DocumentType GetDocumentTypeByID(int DocumentTypeID) => throw new NotImplementedException();
        public int DeleteDocumentType(DocumentType objDocumentType) => throw new NotImplementedException();
        public IList<Metadata> GetMetaDataList(string metadataids = "", bool IsActive = true) => throw new NotImplementedException();
        public int GetMaxUniqueFolderIDInDocType() => throw new NotImplementedException();
        public IList<Folder> GetFoldersInDocType(int DoctypeID) => throw new NotImplementedException();
        public IList<Metadata> GetMetadataInDocType(int DoctypeID) => throw new NotImplementedException();
        public ListDepartmentItems GetDepartmentList(ListDepartmentItems objDepartment) => throw new NotImplementedException();
        public int DeleteDepartment(DepartmentDetails objDepartment) => throw new NotImplementedException();
        public DepartmentDetails GetDepartmentByID(int DepartmentID) => throw new NotImplementedException();
        public int EditDepartment(DepartmentDetails objDepartment) => throw new NotImplementedException();
        public int SaveDepartment(DepartmentDetails objDepartment) => throw new NotImplementedException();
        public IList<DocumentType> GetDocTypesInDepartment(int departmentId, bool notIn = false) => throw new NotImplementedException();
        public int SaveBusinessUnit(Entities.DomainEntities.BusinessUnit objBU) => throw new NotImplementedException();
        public LstBusinessUnitItems GetBusinessUnitList(LstBusinessUnitItems objListBU) => throw new NotImplementedException();
        public int ActiveInactiveBusinessUnit(Entities.DomainEntities.BusinessUnit objBU) => throw new NotImplementedException();
        public Entities.DomainEntities.BusinessUnit GetBusinessUnit(int BUID) => throw new NotImplementedException();
        public IList<CountryDetails> GetCountriesInBusinessUnit(int businessUnitId, bool notIn = false) => throw new NotImplementedException();
        public int SaveDocumentTypeMetadata(Metadata objMetadata) => throw new NotImplementedException();
        public Metadata GetDocumentTypeMetadata(int MetadataID) => throw new NotImplementedException();
        public LstMetaData GetMetadataList(LstMetaData objLstMetadataItems) => throw new NotImplementedException();
        public DropDownMaster GetDropDownValues(DropDownMaster objLstMetadataItems) => throw new NotImplementedException();
        public IList<Entities.DomainEntities.BusinessUnit> GetBusinessUnits() => throw new NotImplementedException();
        public int IsExistsEntityName(int entityID, EntityType Type, string entityname) => throw new NotImplementedException();
    }
}
