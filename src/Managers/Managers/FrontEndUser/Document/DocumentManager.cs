/*
 * Exposes the front-end document, draft, task, asset, campaign, cart, saved-search and
 * folder-hierarchy operations as instance methods. Each method gets an IDocumentAccess from
 * DataAccessFactory.GetDocumentInterface() and returns that object's result unchanged. The class
 * holds no fields, so calls are independent and can be made in any order. No validation,
 * transformation or error handling is added here, so arguments (including null or empty ones)
 * reach the access layer as given, and any exception it raises reaches the caller.
 */
#region NameSpaces
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using Entities.DomainEntities;
using Entities;

using System.Data;
using DAL.Interfaces.FrontEndUser.Document;
using Entities.ViewModelEntities.FrontEndUser.Document;
using Entities.ViewModelEntities.Admin;
using Entities.ViewModelEntities.FrontEndUser.Task;
using Entities.ViewModelEntities.FrontEndUser.Search;
#endregion

namespace Managers.Managers.FrontEndUser.Document
{
    /// <summary>
    /// Has no fields. Every method looks up the access interface again inside its own body, so a
    /// change to what the factory returns reaches all of these methods at once.
    /// </summary>
    public class DocumentManager : ManagerBaseGeneric<User>
    {

        #region Document Manager
        
        /// <summary>
        /// Forwards to the access layer's test method and returns its integer as is; nothing is
        /// computed in this class.
        /// </summary>
        public int test()
        {
            // The interface is fetched per call rather than kept in a field, so this manager
            // carries nothing over from one call to the next.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.test();
        }

        /// <summary>
        /// Returns the DocumentItems built by the access layer for this userID. The string is not
        /// parsed, trimmed or checked for empty here.
        /// </summary>
        public DocumentItems GetDocumentItems(string userID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentItems(userID);

        }
        /// <summary>
        /// SortBy and SortOrder are free strings passed straight through. Which column names and
        /// order words are accepted is decided by the access layer, not here.
        /// </summary>
        public DocumentItems GetSortedDocumentItems(string userID, string SortBy, string SortOrder) 
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetSortedDocumentItems(userID, SortBy, SortOrder);
        }
        /// <summary>
        /// Takes a DocumentDetails carrying whatever fields the access layer reads and returns the
        /// DocumentDetails it produces. Use the return value rather than the argument.
        /// </summary>
        public DocumentDetails GetRecentDocumentList(DocumentDetails objDocument) 
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetRecentDocumentList(objDocument);
        }
        /// <summary>
        /// Follows the same DocumentDetails-in, DocumentDetails-out contract as the recent list,
        /// calling the published-list method instead.
        /// </summary>
        public DocumentDetails GetPublishedDocumentList(DocumentDetails objDocument)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetPublishedDocumentList(objDocument);
        }

        /// <summary>
        /// Follows the same contract as the two list methods above, calling the personal-list
        /// method of the access layer.
        /// </summary>
        public DocumentDetails GetPersonalDocumentList(DocumentDetails objDocument)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetPersonalDocumentList(objDocument);
        }

        /************************ only for DRAFT related works **********************************/
        /// <summary>
        /// To get DRAFT details for Edit
        /// </summary>
        /// <param name="objDocument">NewDocumentDomainEntity</param>
        /// <returns>NewDocumentDomainEntity</returns>
        public NewDocumentDomainEntity GetDraftDetailsForEdit(NewDocumentDomainEntity objDocument)
        {
            // The returned NewDocumentDomainEntity is whatever the access layer hands back.
            // Callers should read the result instead of assuming the argument was filled in place.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDraftDetailsForEdit(objDocument);
        }


        /// <summary>
        /// To get Asset details by asset Number
        /// </summary>
        /// <param name="objDocument">NewDocumentDomainEntity</param>
        /// <returns>NewDocumentDomainEntity</returns>
        public NewDocumentDomainEntity GetAssetDetailsByNumber(NewDocumentDomainEntity objDocument)
        {
            // Any lookup key must already be set on the entity passed in, because this method adds
            // nothing to it before forwarding.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAssetDetailsByNumber(objDocument);
        }

	    /// <summary>
	    /// To get DRAFT's metadata for Edit
	    /// </summary>
	    /// <param name="objDocumentMetadataDomainEntity"></param>
	    /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity GetDraftMetaDataDetails(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity)
        {
            // Takes and returns the metadata entity type used by UpdateDraftInfo, so its result
            // can be edited and passed back to that method without conversion.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDraftMetaDataDetails(objDocumentMetadataDomainEntity);
        }

        /// <summary>
        /// To Get approvers for Document
        /// </summary>
        /// <param name="objNewDocumentDomainEntity">NewDocumentDomainEntity</param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetApproversForDraft(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Returns the access layer's NewDocumentDomainEntity unchanged. Whether the approvers
            // are added to the passed object or to a new one depends on the access layer.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetApproversForDraft(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To Update Draft information like workflow name,users, Metadata information etc.
        /// </summary>
        /// <param name="objDocInfoDomainEntity">DocumentMetadataDomainEntity</param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity UpdateDraftInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // Returns the access layer's DocumentMetadataDomainEntity. Any outcome it records is
            // read from the returned object, since this method raises nothing of its own.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.UpdateDraftInfo(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To Delete DRAFT information
        /// </summary>
        /// <param name="DraftID">int</param>
        public int DeleteDraftInfo(int DraftID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            // Takes only the numeric DraftID. The int result is not checked here, so a failed or
            // no-op delete shows up only in that returned value or as an exception from the access
            // layer.
            return objDocumentAccess.DeleteDraftInfo(DraftID);
        }

        /// <summary>
        /// To Assign, delete or update the assigned user if any task/work saved in DRAFT 
        /// </summary>
        /// <param name="objDraftUser">AssignedDraftUserDomainEntity</param>
        /// <returns>int</returns>
        public int AssignDraftUser(AssignedDraftUserDomainEntity objDraftUser)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            // A single call covers assign, update and delete. The access layer decides which
            // applies from the AssignedDraftUserDomainEntity contents, and its int result is
            // returned unread.
            return objDocumentAccess.AssignDraftUser(objDraftUser);
        }

        /*************************END OF - only for DRAFT related works *******************/


        /// <summary>
        /// To get Document details for Edit
        /// </summary>
        /// <param name="objDocument">NewDocumentDomainEntity</param>
        /// <returns>NewDocumentDomainEntity</returns>
        public NewDocumentDomainEntity GetDocumentDetailsForEdit(NewDocumentDomainEntity objDocument)
        {
            // Mirrors GetDraftDetailsForEdit but calls the document variant. Both take and return
            // NewDocumentDomainEntity, so the same caller code can load either.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentDetailsForEdit(objDocument);
        }

        /// <summary>
        /// To get Document's metadata for Edit
        /// </summary>
        /// <param name="objDocumentMetadataDomainEntity"></param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity GetDocumentMetaDataDetails(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity)
        {
            // Mirrors GetDraftMetaDataDetails for documents, using the same metadata entity type
            // in and out.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentMetaDataDetails(objDocumentMetadataDomainEntity);
        }

        /// <summary>
        /// To save Document information and create a taks
        /// </summary>
        /// <param name="objDocInfoDomainEntity">DocumentMetadataDomainEntity</param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity SaveDocumentInfoInTask(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // Saving and task creation happen together inside the access layer. This method only
            // forwards the entity and returns the one it gets back.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveDocumentInfoInTask(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To Update Document information like workflow name,users, Metadata information etc.
        /// </summary>
        /// <param name="objDocInfoDomainEntity">DocumentMetadataDomainEntity</param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity UpdateDocumentInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // Uses the same entity type as UpdateDraftInfo and SaveDocumentInfoInTask, but calls
            // the document-update method of the access layer.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.UpdateDocumentInfo(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To get images for a document
        /// </summary>
        /// <param name="objDocInfoDomainEntity">DocumentMetadataDomainEntity</param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity GetDocumentImages(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // The image list comes back on a DocumentMetadataDomainEntity rather than as a
            // separate collection. Read it from the returned object.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentImages(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To get image details for each asset
        /// </summary>
        /// <param name="objDocInfoDomainEntity">DocumentMetadataDomainEntity</param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity GetImagesByAssetID(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // The asset to look up is identified by fields already set on the entity passed in.
            // Nothing is derived or defaulted here.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetImagesByAssetID(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To save Document information as a personal document
        /// </summary>
        /// <param name="objDocInfoDomainEntity">PersonalDocument</param>
        /// <returns>int</returns>
        public int SavePersonalDocument(PersonalDocument objDocInfoDomainEntity)
        {
            // Unlike the other save methods, this one takes a PersonalDocument and returns only an
            // int from the access layer, not a filled entity.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SavePersonalDocument(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To get details of a Task/work for edit
        /// </summary>
        /// <param name="objDocumentEntity">NewDocumentDomainEntity</param>
        /// <returns>NewDocumentDomainEntity</returns>
        public NewDocumentDomainEntity GetTaskDetailsForEdit(NewDocumentDomainEntity objDocumentEntity)
        {
            // Same contract as the draft and document edit loaders above, calling the
            // task-specific method of the access layer.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetTaskDetailsForEdit(objDocumentEntity);
        }

        /// <summary>
        /// To get Document's metadata for Edit
        /// </summary>
        /// <param name="objDocumentMetadataDomainEntity"></param>
        /// <returns>DocumentMetadataDomainEntity</returns>
        public DocumentMetadataDomainEntity GetTaskMetaDataDetails(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity)
        {
            // Same metadata-entity contract as the draft and document metadata loaders, calling
            // the task variant.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetTaskMetaDataDetails(objDocumentMetadataDomainEntity);
        }

        /// <summary>
        /// To Get approvers for a Task/work
        /// </summary>
        /// <param name="objNewDocumentDomainEntity">NewDocumentDomainEntity</param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetApproversForTask(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Counterpart of GetApproversForDraft for tasks. It returns the access layer's entity
            // unchanged.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetApproversForTask(objNewDocumentDomainEntity);
        }

        /// <summary>
        ///To get asset basic informations
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetDocumentBasicDetails(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Returns the access layer's NewDocumentDomainEntity for the given input. No fields
            // are copied or merged in this class.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentBasicDetails(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// Forwards under the same name to the access layer's spGetSearchList and returns its
        /// NewDocumentDomainEntity as is.
        /// </summary>
        public NewDocumentDomainEntity spGetSearchList(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.spGetSearchList(objNewDocumentDomainEntity);
        }
        /// <summary>
        /// To get rights and department details for selected business Unit
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllDataByBusinessUnitID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // The business unit to use is read by the access layer from the entity. This method
            // neither checks that it is set nor supplies a default.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllDataByBusinessUnitID(objNewDocumentDomainEntity);
        }
        /// <summary>
        /// To get all suppliers
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllSupplier(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Takes an entity even for a full list, so any filter fields on it are forwarded along
            // with the call.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllSupplier(objNewDocumentDomainEntity);
        }
        /// <summary>
        /// To get all languages
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllLanguage(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Same pattern as GetAllSupplier, calling the language list of the access layer.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllLanguage(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To get all Material
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllMaterial(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Same pattern as GetAllSupplier, calling the material list of the access layer.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllMaterial(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To get all Department for selected country
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllDataByCountryID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // The country selection travels inside the entity and is handed on unchanged. The
            // result is the access layer's entity.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllDataByCountryID(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To get Meta Datas for associated drop downs
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetDropdownMetaDataList(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Returns the dropdown metadata entity built by the access layer. Later calls to
            // GetNextMetaDataDropdown take the same entity type, so the result can be passed
            // forward.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDropdownMetaDataList(objNewDocumentDomainEntity);
        }        

        /// <summary>
        /// To get meta data values for next dropdown based in the above selection
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetNextMetaDataDropdown(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Passes the current selection, carried on the entity, to the access layer. Getting
            // values that match that selection depends on the caller setting it first.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetNextMetaDataDropdown(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To get checkBoxes/RadioButton metat datas
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetRadioButtonMetaDataList(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Same entity-in, entity-out contract as the dropdown metadata method, calling the
            // radio-button variant.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetRadioButtonMetaDataList(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To get assets based on the department selection
        /// </summary>
        /// <param name="objNewDocumentDomainEntity"></param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllDataByDepartmentID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // The department choice is read from the entity by the access layer. This method
            // forwards it without any check.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllDataByDepartmentID(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To ad/Edit/Delete a document or to update the task status when a comment is added
        /// </summary>
        /// <param name="objDocInfoDomainEntity"></param>
        /// <returns></returns>
        public DocumentMetadataDomainEntity SaveDocumentInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // One entry point serves add, edit, delete and task-status update. The access layer
            // chooses the action from the entity, and this method returns that layer's entity as
            // is.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveDocumentInfo(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To Save assets images
        /// </summary>
        /// <param name="objDocInfoDomainEntity"></param>
        /// <returns></returns>
        public int SaveAssetImages(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            // Returns only the access layer's int, unlike SaveAssetImagesNew below, which returns
            // a DocumentMetadataDomainEntity for the same input type.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveAssetImages(objDocInfoDomainEntity);
        }

        /// <summary>
        /// To Load Meta data to edit a document and task
        /// </summary>
        /// <param name="objDocumentMetadataDomainEntity"></param>
        /// <returns></returns>
        public DocumentMetadataDomainEntity LoadDocumentMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity)
        {
            // Shared by document and task editing. Both go through the same access-layer call,
            // with no branching here.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.LoadDocumentMetaData(objDocumentMetadataDomainEntity);
        }

        /// <summary>
        /// To Get Folder path
        /// </summary>
        /// <param name="DocumentTypeID"></param>
        /// <param name="FolderID"></param>
        /// <returns></returns>
        public string GetFolderPath(int DocumentTypeID, int FolderID)
        {
            // Both arguments are int and passed by position. Swapping DocumentTypeID and FolderID
            // at a call site still compiles, so the order must be kept by hand.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetFolderPath(DocumentTypeID, FolderID);
        }


        /// <summary>
        /// Uses DocumentTypeVMEntity rather than the document entities used elsewhere. The entity
        /// passed in is forwarded and the access layer's result returned.
        /// </summary>
        public DocumentTypeVMEntity GetMetadataInfoByMetadataId(DocumentTypeVMEntity objDocumentTypeVMEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetMetadataInfoByMetadataId(objDocumentTypeVMEntity);
        }

        /// <summary>
        /// To check the file extension is supported or not
        /// </summary>
        /// <param name="ExtensionID"></param>
        /// <returns></returns>
        public int ValidateFileExtension(string ExtensionID)
        {
            // The int verdict from the access layer is returned unread. How supported or
            // unsupported is encoded is defined there, not in this method.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.ValidateFileExtension(ExtensionID);
        }

        /// <summary>
        /// All five identifiers are strings passed by position. A call with BUID, CountryID,
        /// DepartmentID, DocumentID and UserID in the wrong order still compiles, so the order must
        /// be kept by hand.
        /// </summary>
        public IList<FolderHierarchy> GetFolderHierarchy(string BUID, string CountryID, string DepartmentID, string DocumentID, string UserID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetFolderHierarchy(BUID, CountryID, DepartmentID, DocumentID, UserID);
        }
        /// <summary>
        /// To Get approvers for Document
        /// </summary>
        /// <param name="objNewDocumentDomainEntity">NewDocumentDomainEntity</param>
        /// <returns></returns>
        public NewDocumentDomainEntity GetAllApprovers(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            // Same input and output type as GetApproversForDraft and GetApproversForTask, but
            // calls the access layer's method for all approvers.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllApprovers(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To get Document Comments details
        /// </summary>
        /// <param name="DocumentDetailEntity"></param>
        /// <returns></returns>
        public DocumentDetails getCommentsByDocumentId(DocumentDetails DocumentDetailEntity)
        {
            // Comments are returned on a DocumentDetails object built by the access layer, not as
            // a separate list.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.getCommentsByDocumentId(DocumentDetailEntity);
        }

        /// <summary>
        /// To get Document details for Task
        /// </summary>
        /// <param name="DocumentDetailEntity"></param>
        /// <returns></returns>
        public DocumentDetails GetDocumentVesionByID(DocumentDetails DocumentDetailEntity)
        {
            // Forwards to the access layer's GetDocumentVesionByID and returns its DocumentDetails
            // as is.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentVesionByID(DocumentDetailEntity);
        }

        /// <summary>
        /// To get Task details for Task
        /// </summary>
        /// <param name="DocumentDetailEntity"></param>
        /// <returns></returns>
        public DocumentDetails GetTaskVesionByID(DocumentDetails DocumentDetailEntity)
        {
            // Forwards to the access layer's GetTaskVesionByID, the task counterpart of the method
            // above.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetTaskVesionByID(DocumentDetailEntity);
        }

        /// <summary>
        /// To get Document details for view Document
        /// </summary>
        /// <param name="DocumentDetailEntity"></param>
        /// <returns></returns>
        public DocumentDetails GetDocumentsDetailsById(DocumentDetails DocumentDetailEntity)
        {
            // Returns the access layer's DocumentDetails for the identifier set on the argument.
            // Nothing is added or checked here.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDocumentsDetailsById(DocumentDetailEntity);
        }

        /// <summary>
        /// To get Document details for Edit
        /// </summary>
        /// <param name="DocumentDetailEntity"></param>
        /// <returns></returns>
        public DocumentDetails GetDraftDetailsById(DocumentDetails DocumentDetailEntity)
        {
            // Shares the DocumentDetails contract with GetDocumentsDetailsById but calls the
            // draft-specific method of the access layer.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDraftDetailsById(DocumentDetailEntity);
        }

        /// <summary>
        /// To get Document details to view document in the DB
        /// </summary>
        /// <param name="DocumentDetailEntity"></param>
        /// <returns></returns>
        public DocumentDetails ReadDocumentFromDB(DocumentDetails DocumentDetailEntity)
        {
            // Forwards to ReadDocumentFromDB on the access layer. Whatever content that call loads
            // comes back on the returned DocumentDetails.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.ReadDocumentFromDB(DocumentDetailEntity);
        }

        /// <summary>
        /// Takes a DocumentViewModelEntity rather than a domain entity and returns the access
        /// layer's int unchanged.
        /// </summary>
        public int SaveDocumentComment(DocumentViewModelEntity DocumentDetailVME)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveDocumentComment(DocumentDetailVME);
        }

        /// <summary>
        /// Returns the string produced by the access layer, whose content and meaning are not
        /// inspected here.
        /// </summary>
        public string UpdateStatus(DocumentDetails DocumentDetailEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.UpdateStatus(DocumentDetailEntity);
        }

        /// <summary>
        /// Returns the Hierarchy object produced by the access layer for the Hierarchy passed in.
        /// </summary>
        public Hierarchy GetWorkSpaceHierarchy(Hierarchy objHierarchy)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetWorkSpaceHierarchy(objHierarchy);
        }

        /// <summary>
        /// Folder creation, deletion and renaming each take a Hierarchy and return an int from the
        /// access layer. None of them check that result here.
        /// </summary>
        public int CreateHierarchyFolder(Hierarchy objHierarchy)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.CreateHierarchyFolder(objHierarchy);
        }

        /// <summary>
        /// Same Hierarchy-in, int-out contract as CreateHierarchyFolder, calling the delete method
        /// of the access layer.
        /// </summary>
        public int DeleteHierarchyFolder(Hierarchy objHierarchy)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.DeleteHierarchyFolder(objHierarchy);
        }

        /// <summary>
        /// Forwards to GetTaskApprovalLevelDetaisById on the access layer and returns its
        /// DocumentDetails as is.
        /// </summary>
        public DocumentDetails GetTaskApprovalLevelDetaisById(DocumentDetails DocumentDetailEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetTaskApprovalLevelDetaisById(DocumentDetailEntity);
        }

        /// <summary>
        /// Same entity type in and out as SaveDocumentInfo, but calls the access layer's draft save
        /// instead.
        /// </summary>
        public DocumentMetadataDomainEntity SaveDocumentInfoAsDraft(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveDocumentInfoAsDraft(objDocInfoDomainEntity);
        }


        /// <summary>
        /// Forwards the Hierarchy to ReNameBUFolder on the access layer and returns its int as is.
        /// </summary>
        public int ReNameBUFolder(Hierarchy objHierachy)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.ReNameBUFolder(objHierachy);
        }

        /// <summary>
        /// Returns the list the access layer builds. An empty or null result is passed through
        /// without a check.
        /// </summary>
        public IList<Hierarchy> GetHierarchies(Hierarchy objHier)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetHierarchies(objHier);
        }

        /// <summary>
        /// To get personal document details for the requested document
        /// </summary>
        /// <param name="DocumentDetailEntity">Document ID and user ID</param>
        /// <returns>Personal document Details</returns>
        public clsDocument GetPersonalDocumentDetails(clsDocument DocumentDetailEntity)
        {
            // The document and user identifiers named in the summary must already be on the
            // clsDocument passed in. This method only forwards it.
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetPersonalDocumentDetails(DocumentDetailEntity);
        }

        /// <summary>
        /// Returns a clsDocument from the access layer rather than a plain count, so any outcome
        /// fields are read from the returned object.
        /// </summary>
        public clsDocument DeletePersonalDocument(clsDocument DocumentDetailEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.DeletePersonalDocument(DocumentDetailEntity);
        }

        #region Asset Functions

        /// <summary>
        /// Returns the AssetDomainEntity built by the access layer. Any paging or filter fields
        /// must already be set on the argument.
        /// </summary>
        public AssetDomainEntity GetAllAssets(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllAssets(objAsset);
        }

        /// <summary>
        /// Takes a DocumentDetails (named TaskDetailEntity here) and returns the access layer's
        /// DocumentDetails for the image lookup.
        /// </summary>
        public DocumentDetails GetImageDetails(DocumentDetails TaskDetailEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetImageDetails(TaskDetailEntity);
        }

        /// <summary>
        /// Same AssetDomainEntity-in, AssetDomainEntity-out contract as GetAllAssets, calling the
        /// search-criteria method.
        /// </summary>
        public AssetDomainEntity AssetSearchCriteria(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.AssetSearchCriteria(objAsset);
        }

        /// <summary>
        /// AssetId and emailArray are both strings, and emailArray is a single string, not an
        /// array. Any list format inside it is settled between the caller and the access layer.
        /// </summary>
        public int AddExhangeUsers(string AssetId, string emailArray, int UserId)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.AddExhangeUsers(AssetId, emailArray, UserId);
        }

        /// <summary>
        /// Takes a DocumentMetadataDomainEntity but returns an AssetDomainEntity. This is one of
        /// the few methods here whose output type differs from its input.
        /// </summary>
        public AssetDomainEntity AssetSearchInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.AssetSearchInfo(objDocInfoDomainEntity);
        }

        /// <summary>
        /// taskId is a required int. documentId and draftId are nullable, so passing null for
        /// either is allowed and is forwarded as null.
        /// </summary>
        public List<AccessRight> GetAccessRightbyDraft(int taskId, int? documentId, int? draftId)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAccessRightbyDraft(taskId, documentId, draftId);

        }

        /// <summary>
        /// Same input as SaveAssetImages above, but returns the access layer's
        /// DocumentMetadataDomainEntity instead of an int.
        /// </summary>
        public DocumentMetadataDomainEntity SaveAssetImagesNew(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveAssetImagesNew(objDocInfoDomainEntity); 
        }

        /// <summary>
        /// Returns the access layer's int for the cart insert. It is not inspected here.
        /// </summary>
        public int AddToCart(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.AddToCart(objAsset); 
        }

        /// <summary>
        /// Returns the AssetDomainEntity the access layer fills for the cart query described by the
        /// argument.
        /// </summary>
        public AssetDomainEntity GetCartList(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCartList(objAsset); 
        }

        /// <summary>
        /// BUID and CountryID are both int and passed by position, so swapping them at a call site
        /// compiles unnoticed.
        /// </summary>
        public string GetOnlineImageSizes(int BUID, int CountryID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetOnlineImageSizes(BUID, CountryID);
        }

        /// <summary>
        /// Returns the access layer's int for the access-rights update described by the
        /// TaskAccessRight, without reading it.
        /// </summary>
        public int UpdateDraftAccessRights(TaskAccessRight objTask)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.UpdateDraftAccessRights(objTask);
        }

        /// <summary>
        /// Ids is one string, not a list. downLoadType is an int whose values are interpreted only
        /// by the access layer.
        /// </summary>
        public List<AssetDomainEntity> GetCartImagesByIds(string Ids, int downLoadType, int UserID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCartImagesByIds(Ids, downLoadType, UserID);
        }

        /// <summary>
        /// Returns the NewDocumentDomainEntity from the access layer's campaign lookup. Nothing is
        /// merged or defaulted here.
        /// </summary>
        public NewDocumentDomainEntity GetCampaignBasicDetails(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCampaignBasicDetails(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// To Load Meta data to edit a document and task
        /// </summary>
        /// <param name="objDocumentMetadataDomainEntity"></param>
        /// <returns></returns>
        public DocumentMetadataDomainEntity LoadCampaignMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.LoadCampaignMetaData(objDocumentMetadataDomainEntity);
        }

        /// <summary>
        /// Same entity type in and out as SaveDocumentInfo, calling the campaign save of the access
        /// layer.
        /// </summary>
        public DocumentMetadataDomainEntity SaveCampaignInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveCampaignInfo(objDocInfoDomainEntity);
        }

        /// <summary>
        /// Returns the access layer's AssetDomainEntity for the campaign asset query described by
        /// the argument.
        /// </summary>
        public AssetDomainEntity GetCampaignAllAssets(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCampaignAllAssets(objAsset);
        }

        /// <summary>
        /// Forwards to GetAllCampainAssetList on the access layer and returns its result unchanged.
        /// </summary>
        public AssetDomainEntity GetAllCampainAssetList(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllCampainAssetList(objAsset);
        }

        /// <summary>
        /// Edit-time counterpart of GetCampaignBasicDetails, calling a separate method of the
        /// access layer.
        /// </summary>
        public NewDocumentDomainEntity GetCampaignBasicDetailsForEdit(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCampaignBasicDetailsForEdit(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// Edit-time counterpart of SaveCampaignInfo, with the same entity type in and out.
        /// </summary>
        public DocumentMetadataDomainEntity SaveCampaignInfoOnEdit(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveCampaignInfoOnEdit(objDocInfoDomainEntity);
        }

        /// <summary>
        /// Forwards to GetAllEditCampainAssetList on the access layer, the edit-time version of the
        /// campaign asset list above.
        /// </summary>
        public AssetDomainEntity GetAllEditCampainAssetList(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAllEditCampainAssetList(objAsset);
        }
        
        /// <summary>
        /// The campaign identifier must already be set on the AssetDomainEntity. This method only
        /// forwards it.
        /// </summary>
        public AssetDomainEntity GetCampaignDetailsByID(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCampaignDetailsByID(objAsset);
        }

        /// <summary>
        /// The URL to look up travels on the AssetDomainEntity. No parsing or encoding of it
        /// happens here.
        /// </summary>
        public AssetDomainEntity GetInfoByURL(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetInfoByURL(objAsset);
        }

        /// <summary>
        /// Takes a single string of images and returns the access layer's int without reading it.
        /// </summary>
        public int CreatePublicUrl(string PublicUrlImages)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.CreatePublicUrl(PublicUrlImages);
        }

        /// <summary>
        /// Same entity type in and out as GetAllDataByBusinessUnitID, but calls a separate method
        /// of the access layer.
        /// </summary>
        public NewDocumentDomainEntity GetDataByBusinessUnitID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDataByBusinessUnitID(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// Same entity type in and out as GetAllDataByCountryID, calling a separate method of the
        /// access layer.
        /// </summary>
        public NewDocumentDomainEntity GetDataByCountryID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDataByCountryID(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// Same entity type in and out as GetAllDataByDepartmentID, calling a separate method of
        /// the access layer.
        /// </summary>
        public NewDocumentDomainEntity GetDataByDepartmentID(NewDocumentDomainEntity objNewDocumentDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDataByDepartmentID(objNewDocumentDomainEntity);
        }

        /// <summary>
        /// Uses the same metadata entity contract as LoadDocumentMetaData and LoadCampaignMetaData,
        /// calling the asset variant.
        /// </summary>
        public DocumentMetadataDomainEntity LoadAssetMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.LoadAssetMetaData(objDocumentMetadataDomainEntity);
        }

        /// <summary>
        /// Same contract as GetAllAssets, calling the access layer's method for archived assets.
        /// </summary>
        public AssetDomainEntity ArchivedGetAllAssets(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.ArchivedGetAllAssets(objAsset);
        }

        /// <summary>
        /// Same input and output types as AssetSearchInfo, calling the archived variant of the
        /// access layer.
        /// </summary>
        public AssetDomainEntity ArchivedAssetSearchInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.ArchivedAssetSearchInfo(objDocInfoDomainEntity);
        }

        /// <summary>
        /// Returns the access layer's AssetDomainEntity, so the archive update's outcome is read
        /// from that object.
        /// </summary>
        public AssetDomainEntity UpdateIsArchived(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.UpdateIsArchived(objAsset);
        }

        /// <summary>
        /// cartIds is one string and IsAll is an int. How those values select rows is decided only
        /// by the access layer.
        /// </summary>
        public int DeleteFromCart(string cartIds, int UserId, int IsAll)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.DeleteFromCart(cartIds, UserId,IsAll);
        }

        /// <summary>
        /// draftId and userId are both int and passed by position, so swapping them at a call site
        /// compiles unnoticed.
        /// </summary>
        public int UpdateCheckOut(int draftId,int userId)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.UpdateCheckOut(draftId, userId);
        }

        /// <summary>
        /// Returns the access layer's DocumentMetadataDomainEntity for the saved search described
        /// by the argument.
        /// </summary>
        public DocumentMetadataDomainEntity SaveAdvanceSearch(DocumentMetadataDomainEntity objDocInfoDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveAdvanceSearch(objDocInfoDomainEntity);
        }

        /// <summary>
        /// Takes and returns SearchList. The user to list for must already be set on the argument.
        /// </summary>
        public SearchList GetUserSearchList(SearchList objSearchList)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetUserSearchList(objSearchList);
        }

        /// <summary>
        /// Returns the SearchVMEntity built by the access layer for the identifier on the argument.
        /// </summary>
        public SearchVMEntity GetUserSearchByID(SearchVMEntity objSearch)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetUserSearchByID(objSearch);
        }

        /// <summary>
        /// The int answer comes from the access layer unchanged. How "exists" is encoded in it is
        /// defined there.
        /// </summary>
        public int IsSearchNameExists(SearchVMEntity objSearch)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.IsSearchNameExists(objSearch);
        }

        #endregion

        /// <summary>
        /// UserId and AssetName are forwarded in this order. AssetName is passed as given, with no
        /// trimming or empty check.
        /// </summary>
        public AssetDomainEntity GetAssetListByAssetName(int UserId, string AssetName)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAssetListByAssetName(UserId, AssetName);
        }

        /// <summary>
        /// Returns the access layer's int for the audit write and does not inspect it.
        /// </summary>
        public int SaveDraftAudit(DocumentDetails objDocDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.SaveDraftAudit(objDocDomainEntity);
        }

        /// <summary>
        /// Returns the DocumentDetails built by the access layer for the audit query carried on the
        /// argument.
        /// </summary>
        public DocumentDetails GetAuditList(DocumentDetails objDocDomainEntity)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAuditList(objDocDomainEntity);
        }


        /// <summary>
        /// Takes no arguments, so its result depends only on the access layer and what it reads.
        /// </summary>
        public List<AccessRight> GetUserGroup()
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetUserGroup();
        }

        /// <summary>
        /// Returns the list from the access layer. An empty or null list reaches the caller as is.
        /// </summary>
        public List<CommentDetails> GetDraftCommentList(DocumentDetails objDoc)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetDraftCommentList(objDoc);

        }

        /// <summary>
        /// To get all assets info by document versioning, so all asset in a draft will be returned
        /// </summary>
        /// <returns>Document Metadata</returns>
        public DocumentMetadataDomainEntity GetAssetMetadataByDocumentID(int DocumentID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAssetMetadataByDocumentID(DocumentID);
        }


        /// <summary>
        /// Returns the AssetDomainEntity from the access layer for the asset identifier set on the
        /// argument.
        /// </summary>
        public AssetDomainEntity GetAssetListByAssetID(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAssetListByAssetID(objAsset);
        }

        /// <summary>
        /// Same AssetDomainEntity-in, AssetDomainEntity-out contract as GetAssetListByAssetID,
        /// calling the images method.
        /// </summary>
        public AssetDomainEntity GetAssetsImagesByAssetID(AssetDomainEntity objAsset)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetAssetsImagesByAssetID(objAsset);
        }

        /// <summary>
        /// Takes only the int UserID and returns the access layer's AssetDomainEntity for that
        /// user's cart images.
        /// </summary>
        public AssetDomainEntity GetCartImageList(int UserID)
        {
            IDocumentAccess objDocumentAccess = DataAccessFactory.GetDocumentInterface();
            return objDocumentAccess.GetCartImageList(UserID);
        }

        
        #endregion


    }
}
