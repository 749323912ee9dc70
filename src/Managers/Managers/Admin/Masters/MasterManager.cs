/*
 * Gives the admin screens one entry point for master data: languages, countries, departments,
 * suppliers, document types, metadata, business units, approver hierarchies, user groups, online
 * image sizes and catalog metadata. Every method asks the inherited DataAccessFactory for the
 * master interface, forwards its arguments unchanged and returns the interface's result, with no
 * validation, caching or exception handling. DataAccessFactory is internal and is assigned by
 * ManagerFactory.GetManager, so instances must come from that factory; one created with new, or
 * from a factory that found no "DBString" connection string, throws NullReferenceException on the
 * first call. This class never begins, commits or rolls back a transaction; callers do that on the
 * ManagerFactory that created it, which shares its data access factory with every manager it hands
 * out.
 */
using Entities.DomainEntities;
using DAL.Interfaces.Admin.Masters;
using System.Collections.Generic;
using System;
using Entities.ViewModelEntities.Admin.Language;
using Entities.ViewModelEntities.Admin.Country;
using Entities.ViewModelEntities.Admin.Supplier;
using Entities.ViewModelEntities.Admin.Department;
using Entities.ViewModelEntities.BusinessUnit;
using Entities.ViewModelEntities.Admin.MetaData;
using Entities.ViewModelEntities.Admin.OnLineImage;
using Entities.ViewModelEntities.Admin.UserGroup;
using System.Data;
using Entities;

namespace Managers.Managers.Admin.Masters
{
    /// <summary>
    /// Holds no state of its own; the only state it reads is the inherited DataAccessFactory, so
    /// one instance can serve any number of calls once the factory has assigned that property.
    /// </summary>
    public class MasterManager : ManagerBaseGeneric<User>
    {
        public LanguageDetail GetLanguage(LanguageDetail objLanguageDetail)
        {
            // The interface is fetched again on every call rather than kept in a field, so if
            // DataAccessFactory is reassigned between calls the next call uses the new one.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetLanguage(objLanguageDetail);
        }

        /// <summary>
        /// Takes and returns the list container type; callers should use the returned object rather
        /// than assume the argument was filled in, since that is decided by the master interface.
        /// </summary>
        public LstLanguageItems GetLanguageList(LstLanguageItems objLstLanguageItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetLanguageList(objLstLanguageItems);
        }
        /// <summary>
        /// The int result is handed back exactly as the interface produces it; this method gives it
        /// no meaning of its own and does not check it.
        /// </summary>
        public int SaveLanguage(LanguageDetail languageDetail)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveLanguage(languageDetail);
        }

        /// <summary>
        /// Countries follow the same get, list and save pattern as the language methods above, each
        /// a single forward to the matching interface method.
        /// </summary>
        public CountryDetails GetCountry(CountryDetails objCountryDetail)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCountry(objCountryDetail);
        }

        public ListCountryItems GetCountryList(ListCountryItems objLstCountryItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCountryList(objLstCountryItems);
        }

        /// <summary>
        /// An exception from the interface propagates to the caller unchanged; any rollback has to
        /// be requested on ManagerFactory.
        /// </summary>
        public int SaveCountry(CountryDetails CountryDetail)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveCountry(CountryDetail);
        }

        /// <summary>
        /// Both arguments, including the optional departmentIds, are forwarded as they are; the
        /// manager neither parses nor checks the ID string.
        /// </summary>
        public IList<DepartmentDetails> GetDepartment(int departmentId, string departmentIds = "")
        {

            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDepartment(departmentId, departmentIds);
        }

        /// <summary>
        /// Forwards to the interface method named GetDepartmentsInCountry. Optional defaults such
        /// as notIn = false are compiled into each caller, so changing this default only affects
        /// callers that are rebuilt.
        /// </summary>
        public IList<DepartmentDetails> GetDepartmentInCountry(int countryId, bool notIn = false)
        {

            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDepartmentsInCountry(countryId, notIn);
        }

        /// <summary>
        /// Suppliers use the same get, list and save trio as languages and countries.
        /// </summary>
        public Supplier GetSupplier(Supplier objSupplierDetail)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetSupplier(objSupplierDetail);
        }

        public ListSuppliers GetSupplierList(ListSuppliers objListSuppliers)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetSupplierList(objListSuppliers);
        }

        public int SaveSupplier(Supplier Supplier)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveSupplier(Supplier);
        }
        /// <summary>
        /// Goes through IMasterAccess; AdminManager has its own SaveDocumentType that goes through
        /// IAdminAccess instead, so the two paths are separate.
        /// </summary>
        public int SaveDocumentType(DocumentType objDocumentType)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveDocumentType(objDocumentType);
        }
        /// <summary>
        /// Editing a document type is a separate interface call from saving a new one.
        /// </summary>
        public int EditDocumentType(DocumentType objDocumentType)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.EditDocumentType(objDocumentType);
        }

        /// <summary>
        /// Returns a single DocumentType, whereas AdminManager.GetDocumentTypeList returns
        /// IList&lt;DocumentType&gt;; both take a DocumentType argument.
        /// </summary>
        public DocumentType GetDocumentTypeList(DocumentType objDocumentType)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDocumentTypeList(objDocumentType);
        }

        public DocumentType GetDocumentTypeByID(int DocumentTypeID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDocumentTypeByID(DocumentTypeID);
        }
        /// <summary>
        /// Takes the whole DocumentType, while AdminManager.DeleteDocumentType takes only the ID.
        /// </summary>
        public int DeleteDocumentType(DocumentType objDocumentType)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.DeleteDocumentType(objDocumentType);
        }

        /// <summary>
        /// Both filters are optional: called with no arguments, IsActive is true and the ID string
        /// default is forwarded unchanged.
        /// </summary>
        public IList<Metadata> GetMetaDataList(string metadataids = "", bool IsActive = true)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetMetaDataList(metadataids, IsActive);
        }

        /// <summary>
        /// Takes no input and returns the interface's int unchanged.
        /// </summary>
        public int GetMaxUniqueFolderIDInDocType()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetMaxUniqueFolderIDInDocType();
        }

        /// <summary>
        /// The document-type ID is forwarded as given; the manager does not check that it exists.
        /// </summary>
        public IList<Folder> GetFoldersInDocType(int DoctypeID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetFoldersInDocType(DoctypeID);
        }

        /// <summary>
        /// Pairs with GetFoldersInDocType: the same document-type ID yields its metadata rather
        /// than its folders.
        /// </summary>
        public IList<Metadata> GetMetadataInDocType(int DoctypeID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetMetadataInDocType(DoctypeID);
        }

        /// <summary>
        /// Takes no filter; which templates count as active is decided by the master interface.
        /// </summary>
        public IList<DocTypeTemplate> GetAllActiveDocTypeTemplates()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetAllActiveDocTypeTemplates();
        }

        /// <summary>
        /// The template to apply travels inside the DocumentType object, which is passed through
        /// unchanged.
        /// </summary>
        public int AssignDocTypeTemplate(DocumentType objDocumentType)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.AssignDocTypeTemplate(objDocumentType);
        }

        /// <summary>
        /// Takes and returns the department list container, in the same way as the language,
        /// country and supplier list methods.
        /// </summary>
        public ListDepartmentItems GetDepartmentList(ListDepartmentItems objDepartment)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDepartmentList(objDepartment);
        }

        /// <summary>
        /// Department maintenance is split into separate Delete, Edit and Save calls, each mapped
        /// to its own interface method.
        /// </summary>
        public int DeleteDepartment(DepartmentDetails objDepartment)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.DeleteDepartment(objDepartment);
        }

        public DepartmentDetails GetDepartmentByID(int DepartmentID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDepartmentByID(DepartmentID);
        }

        public int EditDepartment(DepartmentDetails objDepartment)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.EditDepartment(objDepartment);
        }

        public int SaveDepartment(DepartmentDetails objDepartment)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveDepartment(objDepartment);
        }

        /// <summary>
        /// notIn defaults to false and is forwarded with the department ID.
        /// </summary>
        public IList<DocumentType> GetDocTypesInDepartment(int departmentId, bool notIn = false)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDocTypesInDepartment(departmentId, notIn);
        }

        /// <summary>
        /// The department counterpart of GetAllActiveDocTypeTemplates, also taking no filter.
        /// </summary>
        public IList<DepartmentTemplate> GetAllActiveDepartmentTemplates()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetAllActiveDepartmentTemplates();
        }

        /// <summary>
        /// The template to apply travels inside the DepartmentDetails object.
        /// </summary>
        public int AssignDepartmentTemplate(DepartmentDetails objDepartment)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.AssignDepartmentTemplate(objDepartment);
        }
        /// <summary>
        /// The business-unit entity is written with its full namespace here and in the other
        /// business-unit methods.
        /// </summary>
        public int SaveBusinessUnit(Entities.DomainEntities.BusinessUnit objBU)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveBusinessUnit(objBU);
        }

        public LstBusinessUnitItems GetBusinessUnitList(LstBusinessUnitItems objListBU)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetBusinessUnitList(objListBU);
        }

        /// <summary>
        /// Activation and deactivation share one call; the BusinessUnit argument is passed through
        /// as it is.
        /// </summary>
        public int ActiveInactiveBusinessUnit(Entities.DomainEntities.BusinessUnit objBU)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.ActiveInactiveBusinessUnit(objBU);
        }
        /// <summary>
        /// Looks up by the BUID integer alone, unlike the other getters that take an entity.
        /// </summary>
        public Entities.DomainEntities.BusinessUnit GetBusinessUnit(int BUID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetBusinessUnit(BUID);
        }
        /// <summary>
        /// notIn defaults to false, matching the other "in" lookups for departments and document
        /// types.
        /// </summary>
        public IList<CountryDetails> GetCountriesInBusinessUnit(int businessUnitId, bool notIn = false)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCountriesInBusinessUnit(businessUnitId, notIn);
        }
        /// <summary>
        /// Metadata attached to document types; the catalog metadata methods further down are
        /// separate interface calls.
        /// </summary>
        public int SaveDocumentTypeMetadata(Metadata objMetadata)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveDocumentTypeMetadata(objMetadata);
        }


        public Metadata GetDocumentTypeMetadata(int MetadataID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDocumentTypeMetadata(MetadataID);
        }

        /// <summary>
        /// Takes and returns the LstMetaData container, unlike GetMetaDataList above, which returns
        /// a plain list.
        /// </summary>
        public LstMetaData GetMetadataList(LstMetaData objLstMetadataItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetMetadataList(objLstMetadataItems);
        }

        /// <summary>
        /// The DropDownMaster argument goes in and a DropDownMaster comes back, both as the
        /// interface handles them.
        /// </summary>
        public DropDownMaster GetDropDownValues(DropDownMaster objLstMetadataItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetDropDownValues(objLstMetadataItems);
        }

        /// <summary>
        /// Takes no argument, unlike GetBusinessUnitList, which takes a paging/filter container.
        /// </summary>
        public IList<Entities.DomainEntities.BusinessUnit> GetBusinessUnits()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetBusinessUnits();
        }

        /// <summary>
        /// notInApprovers defaults to false and is forwarded with the Approver object.
        /// </summary>
        public IList<User> GetHierarchyUsers(Approver objApprover, bool notInApprovers = false)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetHierarchyUsers(objApprover, notInApprovers);
        }

        /// <summary>
        /// Returns a list of Approver built from the given Approver as the interface decides.
        /// </summary>
        public IList<Approver> GetHierarchyForApprovers(Approver objApprover)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetHierarchyForApprovers(objApprover);
        }

        /// <summary>
        /// Saves through the same Approver type used by the two hierarchy lookups above.
        /// </summary>
        public int SaveAssignedApprovers(Approver objApprover)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveAssignedApprovers(objApprover);
        }

        /// <summary>
        /// The DataTable is forwarded without checking its columns or rows, so its expected layout
        /// is set by the master interface; objInput travels alongside it.
        /// </summary>
        public int SaveOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveOnLineImageSizes(dtOnLineImageSize, objInput);
        }

        /// <summary>
        /// Same arguments as SaveOnLineImageSizes, but forwarded to the interface's edit method.
        /// </summary>
        public int EditOnLineImageSizes(DataTable dtOnLineImageSize, InputParam objInput)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.EditOnLineImageSizes(dtOnLineImageSize, objInput);
        }

        /// <summary>
        /// User groups follow the get, list and save pattern, plus rights handling below.
        /// </summary>
        public UserGroup GetUserGroup(UserGroup objUserGroup)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetUserGroup(objUserGroup);
        }

        public ApplicationUserGroup GetAppUserGroupRightBYGroupID(ApplicationUserGroup objappUserGrouprght)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetAppUserGroupRightBYGroupID(objappUserGrouprght);
        }

        /// <summary>
        /// isActive defaults to false here, whereas GetMetaDataList defaults IsActive to true.
        /// </summary>
        public ListUserGroup GetUserGroupList(ListUserGroup objLstobjUserGroupItems, bool isActive = false)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetUserGroupList(objLstobjUserGroupItems, isActive);
        }

        public int SaveUserGroup(UserGroup objUserGroup)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveUserGroup(objUserGroup);
        }

        /// <summary>
        /// Rights arrive as a DataTable with no user-group argument alongside, forwarded unchanged
        /// like the image-size tables.
        /// </summary>
        public int SaveAppUserGroupRights(DataTable dtApprights)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveAppUserGroupRights(dtApprights);
        }

        /// <summary>
        /// Forwards to the interface method spelled GetRigthsInUserGroup.
        /// </summary>
        public IList<RightsInUserGroup> GetRigthsInUserGroup(int UserGroupID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetRigthsInUserGroup(UserGroupID);
        }

        public ApplicationUserGroup GetAllAppRights(ApplicationUserGroup objappUserGroup)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetAllAppRights(objappUserGroup);
        }

        /// <summary>
        /// Takes no filter, unlike GetUserGroupList, which takes a container and an isActive flag.
        /// </summary>
        public IList<UserGroup> GetAllActiveUserGroup()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetAllActiveUserGroup();
        }

        /// <summary>
        /// Both online-image reads return OnLineImageVME; this one is keyed by InputParam, the next
        /// by a search object.
        /// </summary>
        public OnLineImageVME GetALLOnLineImagesSize(InputParam objInput)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetALLOnLineImagesSize(objInput);
        }
        public OnLineImageVME GetOnlineImageSizeList(CommonSearchItemAdmin objCommonSearch)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetOnlineImageSizeList(objCommonSearch);
        }
        
        /// <summary>
        /// BUID and CountryID are forwarded as given, and the int result is returned without
        /// interpretation.
        /// </summary>
        public int CheckOnlineImage(int BUID, int CountryID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.CheckOnlineImage(BUID, CountryID);
        }

        public IList<Hierarchy> GetHierarchies()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetHierarchies();
        }
        /// <summary>
        /// A separate interface call from GetHierarchies, returning NewHierarchy items rather than
        /// Hierarchy.
        /// </summary>
        public IList<NewHierarchy> GetNewHierarchy()
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetNewHierarchy();
        }

        #region Catalog Management

        /// <summary>
        /// Save Catalog Metadata
        /// </summary>
        public int SaveCatalogMetadata(Metadata objMetadata)
        {
            // Catalog metadata is kept apart from document-type metadata: each catalog method has
            // its own interface method.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveCatalogMetadata(objMetadata);
        }

        /// <summary>
        /// Get Catalog Metadata
        /// </summary>
        public Metadata GetCatalogMetadata(int MetadataID)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogMetadata(MetadataID);
        }

        /// <summary>
        /// Takes and returns LstMetaData, the same container used by GetMetadataList.
        /// </summary>
        public LstMetaData GetCatalogMetadataList(LstMetaData objLstMetadataItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogMetadataList(objLstMetadataItems);
        }

        public DropDownMaster GetCatalogDropDownValues(DropDownMaster objLstMetadataItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogDropDownValues(objLstMetadataItems);
        }

        /// <summary>
        /// Retrieves all List of Catalog Metadata
        /// </summary>
        public IList<Metadata> GetCatalogMetaDataList(bool IsActive = true)
        {
            // Only IsActive is accepted here; unlike GetMetaDataList, there is no ID-string
            // filter.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogMetaDataList(IsActive);
        }



        /// <summary>
        /// To Get DropDown Values for Selected Catalog Dropdown
        /// </summary>
        public DropDownMaster GetCatalogDropDownValueList(int CatalogDropDownID)
        {
            // Keyed by a single dropdown ID, unlike GetCatalogDropDownValues, which takes a
            // DropDownMaster.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogDropDownValueList(CatalogDropDownID);
        }


        /// <summary>
        /// Active Inactive Catalog Metadata
        /// </summary>
        public int ActiveInactiveCatalogMetadata(Metadata objMetadata)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.ActiveInactiveCatalogMetadata(objMetadata);
        }

        /// <summary>
        /// Save Catalog Metadata Group
        /// </summary>
        public int SaveCatalogMetadataGroup(MetaDataAssociation Associations)
        {
            // The group is described by a MetaDataAssociation object, which is forwarded
            // unchanged.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.SaveCatalogMetadataGroup(Associations);
        }
        /// <summary>
        /// Get All Catalog Metadata Group
        /// </summary>
        public ListCatalogMetadataGroup GetCatalogMetadataGroupList(ListCatalogMetadataGroup objLstMetadataItems)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogMetadataGroupList(objLstMetadataItems);
        }
        /// <summary>
        /// Get Catalog Metadata Group By ID
        /// </summary>
        public CatalogMetadata GetMetadataGroupByID(CatalogMetadata objLstMetadataItems)
        {
            // Takes a CatalogMetadata object and returns one, not an integer ID.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetMetadataGroupByID(objLstMetadataItems);
        }

        public MetaDataAssociation GetMetadataAssociations(MetaDataAssociation obj)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetMetadataAssociations(obj);
        }

        /// <summary>
        /// Active Inactive Catalog Group
        /// </summary>
        public int ActiveInactiveCatalogGroup(CatalogMetadata objMetadata)
        {
            // Groups are toggled with CatalogMetadata, while items use
            // ActiveInactiveCatalogMetadata with Metadata.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.ActiveInactiveCatalogGroup(objMetadata);
        }
        /// <summary>
        /// Get All Catalog Metadata Group For Selected Ids
        /// </summary>
        public IList<Metadata> GetAllCatalogMetadataGroup(string CatalogMetadataIds = null)
        {
            // CatalogMetadataIds defaults to null rather than a string, and is forwarded
            // unchanged.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetAllCatalogMetadataGroup(CatalogMetadataIds);
        }

        /// <summary>
        /// Get Catalog Metadata items For selected CatalogGroup Id
        /// </summary>
        public MetaDataAssociation GetGroupCatalogItems(int GroupID, int Sequence)
        {
            // GroupID and Sequence are both forwarded; the manager does not check either.
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetGroupCatalogItems(GroupID, Sequence);
        }

        public MetaDataAssociation GetCatalogItems(MetaDataAssociation CatalogMetadataId)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.GetCatalogItems(CatalogMetadataId);
        }

        /// <summary>
        /// Takes a string named objMetadata and returns the interface's bool unchanged.
        /// </summary>
        public bool IsSequenceExists(string objMetadata)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.IsSequenceExists(objMetadata);
        }
        #endregion
        /// <summary>
        /// Returns an int rather than a bool; the entity kind is chosen by the EntityType argument
        /// and forwarded with the ID and name.
        /// </summary>
        public int IsExistsEntityName(int entityID, EntityType Type, string entityname)
        {
            IMasterAccess iMasterAccess = DataAccessFactory.GetMasterInterface();
            return iMasterAccess.IsExistsEntityName(entityID, Type, entityname);
        }
    }
}
