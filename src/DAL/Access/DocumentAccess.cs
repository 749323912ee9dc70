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
    public partial class DocumentAccess : DataAccessBase, IDocumentAccess
    {
        public DocumentAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int test() => throw new NotImplementedException();
        public DocumentItems GetDocumentItems(string userID) => throw new NotImplementedException();
        public DocumentItems GetSortedDocumentItems(string userID, string SortBy, string SortOrder) => throw new NotImplementedException();
        public DocumentDetails GetRecentDocumentList(DocumentDetails objDocument) => throw new NotImplementedException();
        public DocumentDetails GetPublishedDocumentList(DocumentDetails objDocument) => throw new NotImplementedException();
        public DocumentDetails GetPersonalDocumentList(DocumentDetails objDocument) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDraftDetailsForEdit(NewDocumentDomainEntity objDocument) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAssetDetailsByNumber(NewDocumentDomainEntity objDocument) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity GetDraftMetaDataDetails(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetApproversForDraft(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity UpdateDraftInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public int DeleteDraftInfo(int DraftID) => throw new NotImplementedException();
        public int AssignDraftUser(AssignedDraftUserDomainEntity objDraftUser) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDocumentDetailsForEdit(NewDocumentDomainEntity objDocument) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity GetDocumentMetaDataDetails(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveDocumentInfoInTask(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity UpdateDocumentInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public int SavePersonalDocument(PersonalDocument objDocInfoDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetTaskDetailsForEdit(NewDocumentDomainEntity objDocumentEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity GetTaskMetaDataDetails(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetApproversForTask(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetDocumentBasicDetails(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity spGetSearchList(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveDocumentInfo(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity LoadDocumentMetaData(DocumentMetadataDomainEntity objDocumentMetadataDomainEntity) => throw new NotImplementedException();
        public NewDocumentDomainEntity GetAllApprovers(NewDocumentDomainEntity objNewDocumentDomainEntity) => throw new NotImplementedException();
        public DocumentDetails getCommentsByDocumentId(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentDetails GetDocumentVesionByID(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentDetails GetTaskVesionByID(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentDetails GetDocumentsDetailsById(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentDetails GetDraftDetailsById(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentDetails ReadDocumentFromDB(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public int SaveDocumentComment(DocumentViewModelEntity DocumentDetailVME) => throw new NotImplementedException();
        public string UpdateStatus(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentDetails GetTaskApprovalLevelDetaisById(DocumentDetails DocumentDetailEntity) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity SaveDocumentInfoAsDraft(DocumentMetadataDomainEntity objDocInfoDomainEntity) => throw new NotImplementedException();
        public clsDocument GetPersonalDocumentDetails(clsDocument DocumentDetailEntity) => throw new NotImplementedException();
        public clsDocument DeletePersonalDocument(clsDocument DocumentDetailEntity) => throw new NotImplementedException();
        public List<AccessRight> GetAccessRightbyDraft(int taskId, int? documentId, int? draftId) => throw new NotImplementedException();
        public int UpdateDraftAccessRights(TaskAccessRight objTask) => throw new NotImplementedException();
        public int UpdateCheckOut(int draftId, int userId) => throw new NotImplementedException();
        public int SaveDraftAudit(DocumentDetails objDocDomainEntity) => throw new NotImplementedException();
        public DocumentDetails GetAuditList(DocumentDetails objDocDomainEntity) => throw new NotImplementedException();
        public List<AccessRight> GetUserGroup() => throw new NotImplementedException();
        public List<CommentDetails> GetDraftCommentList(DocumentDetails objDoc) => throw new NotImplementedException();
        public DocumentMetadataDomainEntity GetAssetMetadataByDocumentID(int DocumentID) => throw new NotImplementedException();
    }
}
