/*
 * Persists documents and drafts through helpers that work on either table by name. Save upserts a
 * Document or Draft row and replaces its metadata. Row and Meta read a row and its metadata, and
 * Approvers lists the approvers whose scope matches the row. Saving a document also bumps its
 * version and writes a DocumentHistory snapshot. Submitting into a task adds assets and one task
 * per approver, and task-based reads reach the document through the TaskDoc subquery.
 */
namespace DAL
{
    public partial class DocumentAccess : DataAccessBase, IDocumentAccess
    {
        private const string Cols = "Title, Description, BUID, CountryID, DepartmentID, DocumentTypeID, FolderID, FileName, FileData, PublishDate, ExpiryDate) ";
        private const string Vals = "@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)";
        private const string TaskDoc = "(SELECT DocumentID FROM Task WHERE TaskID = @p0)";
        /// <summary>
        /// Aliases CreatedBy as UserID, so the entity's UserID carries the creator.
        /// </summary>
        private const string Star = "SELECT *, CreatedBy AS UserID FROM ";
        private const string DocSql = Star + "Document WHERE IsDeleted = 0 AND ";

        public DocumentAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        private int Save(string t, DocumentMetadataDomainEntity e, int id)
        {
            id = ScalarInt("INSERT INTO " + t + " (" + t + "ID, CreatedBy, " + Cols + "VALUES (NULLIF(@p0, 0), " + Vals + " ON CONFLICT DO UPDATE SET (UpdatedBy, " + Cols + "= (" + Vals + " RETURNING " + t + "ID", id, e.UserID, e.Title, e.Description, e.BUID, e.CountryID, e.DepartmentID, e.DocumentTypeID, e.FolderID, e.FileName, e.FileData, e.PublishDate, e.ExpiryDate);
            // Replaces the metadata. Old rows are deleted only when the list is not null (a null
            // list serializes to 'null'), and only JSON objects are inserted, so a null list
            // leaves the stored metadata alone. For example, ID 7 with [{MetadataID:2, Value:'x'}]
            // ends with the single row (7, 2, 'x').
            Execute("DELETE FROM " + t + "Metadata WHERE " + t + "ID = @p0 AND @p1 <> 'null'; INSERT INTO " + t + "Metadata SELECT @p0, value ->> 'MetadataID', value ->> 'Value' FROM json_each(@p1) WHERE type = 'object'", id, JsonSerializer.Serialize(e.MetadataValues));
            return id;
        }

        private DocumentMetadataDomainEntity SaveDocument(DocumentMetadataDomainEntity e)
        {
            // The bump is chosen before Save because Save replaces DocumentID. Checking afterwards
            // would always see a nonzero ID and bump new documents too. The history row copies the
            // document after the bump, so each save leaves one snapshot.
            string objBump = e.DocumentID == 0 ? "" : "UPDATE Document SET Version = Version + 1 WHERE DocumentID = @p0; ";
            e.DocumentID = Save("Document", e, e.DocumentID);
            Execute(objBump + "INSERT INTO DocumentHistory (DocumentID, Version, Title, FileName, Status, UpdatedBy) SELECT DocumentID, Version, Title, FileName, Status, @p1 FROM Document WHERE DocumentID = @p0", e.DocumentID, e.UserID);
            return e;
        }

        private DocumentMetadataDomainEntity Meta(DocumentMetadataDomainEntity e, string t, int id)
        {
            // Joins to Metadata so each value carries its field definition. The prefix t selects
            // DocumentMetadata or DraftMetadata.
            e.MetadataValues = List<DocumentMetaData>("SELECT * FROM " + t + "Metadata JOIN Metadata USING (MetadataID) WHERE " + t + "ID = @p0", id);
            return e;
        }

        private NewDocumentDomainEntity Info(NewDocumentDomainEntity e, DocumentMetadataDomainEntity d)
        {
            e.DocumentInfo = d;
            return e;
        }

        private T Row<T>(string t, string w, int id) where T : new() => Single<T>(Star + t + " WHERE IsDeleted = 0 AND " + t + "ID = " + w, id);
        private DocumentMetadataDomainEntity Row(string t, string w, int id) => Row<DocumentMetadataDomainEntity>(t, w, id);

        private NewDocumentDomainEntity Approvers(NewDocumentDomainEntity e, string t, int id)
        {
            // Selects approvers whose BUID, CountryID, DepartmentID and DocumentTypeID all equal
            // the row's, ordered by ApprovalLevel.
            e.Approvers = List<User>("SELECT Users.*, ApprovalLevel FROM Approver JOIN " + t + " USING (BUID, CountryID, DepartmentID, DocumentTypeID) JOIN Users USING (UserID) WHERE " + t + "ID = @p0 ORDER BY ApprovalLevel", id);
            return e;
        }

        private DocumentDetails Items(DocumentDetails d, string sql, params object[] args)
        {
            d.Items = List<DocumentDetails>(sql, args);
            return d;
        }

        private DocumentDetails Detail(string t, int id) => Row<DocumentDetails>(t, "@p0", id);
        private List<CommentDetails> Comments(string c, int id) => List<CommentDetails>("SELECT c.*, UserName FROM Comment c LEFT JOIN Users USING (UserID) WHERE " + c + " = @p0", id);
        /// <summary>
        /// Maps history rows onto DocumentDetails by aliasing UpdatedBy and UpdatedDate, oldest
        /// version first.
        /// </summary>
        private DocumentDetails Versions(DocumentDetails d, string w, int id) => Items(d, "SELECT *, UpdatedBy AS UserID, UpdatedDate AS CreatedDate FROM DocumentHistory WHERE DocumentID = " + w + " ORDER BY Version", id);

        public int test() => ScalarInt("SELECT COUNT(*) FROM Document");
        public DocumentItems GetDocumentItems(string userID) => GetSortedDocumentItems(userID, "DocumentID", "DESC");

        /// <summary>
        /// SortBy is used only when every character is a letter; otherwise, including null, the
        /// sort falls back to DocumentID. Only 'DESC', in any case, sorts descending. For example,
        /// ('Title','desc') orders by Title DESC, and ('Title;x','DESC') orders by DocumentID DESC.
        /// </summary>
        public DocumentItems GetSortedDocumentItems(string userID, string SortBy, string SortOrder) => new DocumentItems { Items = List<DocumentDetails>(DocSql + "CreatedBy = @p0 ORDER BY " + (SortBy?.All(char.IsLetter) == true ? SortBy : "DocumentID") + (SortOrder?.ToUpper() == "DESC" ? " DESC" : ""), userID) };

        public DocumentDetails GetRecentDocumentList(DocumentDetails objDoc) => Items(objDoc, DocSql + "CreatedBy = @p0 ORDER BY DocumentID DESC LIMIT 10", objDoc.UserID);
        public DocumentDetails GetPublishedDocumentList(DocumentDetails objDoc) => Items(objDoc, DocSql + "IsPublished = 1 ORDER BY PublishDate DESC");
        public DocumentDetails GetPersonalDocumentList(DocumentDetails objDoc) => Items(objDoc, "SELECT *, PersonalDocumentID AS DocumentID FROM PersonalDocument WHERE UserID = @p0", objDoc.UserID);
        public NewDocumentDomainEntity GetDraftDetailsForEdit(NewDocumentDomainEntity objDoc) => Info(objDoc, Row("Draft", "@p0", objDoc.DraftID));
        /// <summary>
        /// Resolves the asset number to its DocumentID, then loads that document with its metadata
        /// and assets.
        /// </summary>
        public NewDocumentDomainEntity GetAssetDetailsByNumber(NewDocumentDomainEntity objDoc) => Info(objDoc, GetAssetMetadataByDocumentID(ScalarInt("SELECT DocumentID FROM Asset WHERE AssetNumber = @p0", objDoc.AssetNumber)));
        public DocumentMetadataDomainEntity GetDraftMetaDataDetails(DocumentMetadataDomainEntity objDoc) => Meta(objDoc, "Draft", objDoc.DraftID);
        public NewDocumentDomainEntity GetApproversForDraft(NewDocumentDomainEntity objDoc) => Approvers(objDoc, "Draft", objDoc.DraftID);
        public DocumentMetadataDomainEntity UpdateDraftInfo(DocumentMetadataDomainEntity objDoc) => SaveDocumentInfoAsDraft(objDoc);
        public int DeleteDraftInfo(int DraftID) => Execute("UPDATE Draft SET IsDeleted = 1 WHERE DraftID = @p0", DraftID);
        /// <summary>
        /// Replaces the draft's assignee. A UserID of 0 or less only clears it.
        /// </summary>
        public int AssignDraftUser(AssignedDraftUserDomainEntity objDraftUser) => Execute("DELETE FROM AssignedDraftUser WHERE DraftID = @p0; INSERT INTO AssignedDraftUser (DraftID, UserID) SELECT @p0, @p1 WHERE @p1 > 0", objDraftUser.DraftID, objDraftUser.UserID);
        public NewDocumentDomainEntity GetDocumentDetailsForEdit(NewDocumentDomainEntity objDoc) => Info(objDoc, Row("Document", "@p0", objDoc.DocumentID));
        public DocumentMetadataDomainEntity GetDocumentMetaDataDetails(DocumentMetadataDomainEntity objDoc) => Meta(objDoc, "Document", objDoc.DocumentID);

        public DocumentMetadataDomainEntity SaveDocumentInfoInTask(DocumentMetadataDomainEntity objDoc)
        {
            // SaveDocument runs while the arguments are built, so the document is stored before
            // the batch. The batch adds one Asset per object in Assets and one task per matching
            // approver, with level 1 'Pending' and later levels 'Waiting'. It then returns the
            // lowest TaskID, which is stored as TaskID. With no matching approvers no task is
            // created and MIN yields NULL.
            objDoc.TaskID = ScalarInt("INSERT INTO Asset (DocumentID, AssetNumber, AssetName, CreatedBy) SELECT @p0, value ->> 'AssetNumber', value ->> 'AssetName', @p1 FROM json_each(@p2) WHERE type = 'object'; INSERT INTO Task (DocumentID, ApprovalLevel, UserID, Status) SELECT DocumentID, ApprovalLevel, UserID, IIF(ApprovalLevel = 1, 'Pending', 'Waiting') FROM Approver JOIN Document USING (BUID, CountryID, DepartmentID, DocumentTypeID) WHERE DocumentID = @p0; SELECT MIN(TaskID) FROM Task WHERE DocumentID = @p0", SaveDocument(objDoc).DocumentID, objDoc.UserID, JsonSerializer.Serialize(objDoc.Assets));
            return objDoc;
        }

        public DocumentMetadataDomainEntity UpdateDocumentInfo(DocumentMetadataDomainEntity objDoc) => SaveDocument(objDoc);
        public int SavePersonalDocument(PersonalDocument objDoc) => Insert("INSERT INTO PersonalDocument (UserID, Title, FileName, FileData) VALUES (@p0, @p1, @p2, @p3)", objDoc.UserID, objDoc.Title, objDoc.FileName, objDoc.FileData);
        public NewDocumentDomainEntity GetTaskDetailsForEdit(NewDocumentDomainEntity objDoc) => Info(objDoc, Row("Document", TaskDoc, objDoc.TaskID));
        /// <summary>
        /// Resolves the task to its document first, then loads that document's metadata.
        /// </summary>
        public DocumentMetadataDomainEntity GetTaskMetaDataDetails(DocumentMetadataDomainEntity objDoc) => Meta(objDoc, "Document", ScalarInt("SELECT " + TaskDoc, objDoc.TaskID));
        public NewDocumentDomainEntity GetApproversForTask(NewDocumentDomainEntity objDoc) => Approvers(objDoc, "Document", ScalarInt("SELECT " + TaskDoc, objDoc.TaskID));
        public NewDocumentDomainEntity GetDocumentBasicDetails(NewDocumentDomainEntity objDoc) => Info(objDoc, GetAssetMetadataByDocumentID(objDoc.DocumentID));

        public NewDocumentDomainEntity spGetSearchList(NewDocumentDomainEntity objDoc)
        {
            // The text is wrapped in % on both sides, so null or empty text matches every live
            // document.
            objDoc.Documents = List<DocumentMetadataDomainEntity>(DocSql + "(Title LIKE @p0 OR Description LIKE @p0)", "%" + objDoc.SearchText + "%");
            return objDoc;
        }

        public DocumentMetadataDomainEntity SaveDocumentInfo(DocumentMetadataDomainEntity objDoc)
        {
            // Soft-deletes the document only when IsDeleted is true, and sets the task's status
            // only when Status is not null (IFNULL keeps the old value otherwise). The document is
            // saved only when it is not deleted and has no task. For example, TaskID 9 with Status
            // 'Approved' updates the task and returns the entity unchanged.
            Execute("UPDATE Document SET IsDeleted = 1 WHERE DocumentID = @p0 AND @p3; UPDATE Task SET Status = IFNULL(@p2, Status) WHERE TaskID = @p1", objDoc.DocumentID, objDoc.TaskID, objDoc.Status, objDoc.IsDeleted);
            return objDoc.IsDeleted || objDoc.TaskID > 0 ? objDoc : SaveDocument(objDoc);
        }

        public DocumentMetadataDomainEntity LoadDocumentMetaData(DocumentMetadataDomainEntity objDoc)
        {
            // Starts from the fields defined for the document type and left-joins this document's
            // values. Every field appears in Sequence order, with a null Value where nothing is
            // stored, so DocumentID 0 gives an empty form.
            objDoc.MetadataValues = List<DocumentMetaData>("SELECT * FROM DocumentTypeMetadata JOIN Metadata USING (MetadataID) LEFT JOIN (SELECT MetadataID, Value FROM DocumentMetadata WHERE DocumentID = @p1) USING (MetadataID) WHERE DocumentTypeID = @p0 ORDER BY Sequence", objDoc.DocumentTypeID, objDoc.DocumentID);
            return objDoc;
        }

        public NewDocumentDomainEntity GetAllApprovers(NewDocumentDomainEntity objDoc) => Approvers(objDoc, "Document", objDoc.DocumentID);

        public DocumentDetails getCommentsByDocumentId(DocumentDetails objDoc)
        {
            objDoc.Comments = Comments("DocumentID", objDoc.DocumentID);
            return objDoc;
        }

        public DocumentDetails GetDocumentVesionByID(DocumentDetails objDoc) => Versions(objDoc, "@p0", objDoc.DocumentID);
        public DocumentDetails GetTaskVesionByID(DocumentDetails objDoc) => Versions(objDoc, TaskDoc, objDoc.TaskID);
        public DocumentDetails GetDocumentsDetailsById(DocumentDetails objDoc) => Detail("Document", objDoc.DocumentID);
        public DocumentDetails GetDraftDetailsById(DocumentDetails objDoc) => Detail("Draft", objDoc.DraftID);
        public DocumentDetails ReadDocumentFromDB(DocumentDetails objDoc) => Detail("Document", objDoc.DocumentID);
        public int SaveDocumentComment(DocumentViewModelEntity objDoc) => Insert("INSERT INTO Comment (DocumentID, TaskID, DraftID, UserID, CommentText) SELECT IFNULL(NULLIF(@p1, 0), " + TaskDoc + "), @p0, @p2, @p3, @p4", objDoc.TaskID, objDoc.DocumentID, objDoc.DraftID, objDoc.UserID, objDoc.CommentText);
        /// <summary>
        /// Sets IsPublished to whether the new status equals 'Published', and returns the status as
        /// stored.
        /// </summary>
        public string UpdateStatus(DocumentDetails objDoc) => (string)Scalar("UPDATE Document SET Status = @p1, IsPublished = @p1 = 'Published' WHERE DocumentID = @p0 RETURNING Status", objDoc.DocumentID, objDoc.Status);
        public DocumentDetails GetTaskApprovalLevelDetaisById(DocumentDetails objDoc) => Items(objDoc, "SELECT * FROM Task WHERE DocumentID = IFNULL(" + TaskDoc + ", @p1) ORDER BY ApprovalLevel", objDoc.TaskID, objDoc.DocumentID);

        public DocumentMetadataDomainEntity SaveDocumentInfoAsDraft(DocumentMetadataDomainEntity objDoc)
        {
            // Drafts use the same upsert as documents, without versioning or history.
            objDoc.DraftID = Save("Draft", objDoc, objDoc.DraftID);
            return objDoc;
        }

        public clsDocument GetPersonalDocumentDetails(clsDocument objDoc) => Single<clsDocument>("SELECT *, PersonalDocumentID AS DocumentID FROM PersonalDocument WHERE PersonalDocumentID = @p0 AND UserID = @p1", objDoc.DocumentID, objDoc.UserID);

        /// <summary>
        /// Deletes and returns the removed row in one statement. The UserID condition limits the
        /// delete to the user's own document.
        /// </summary>
        public clsDocument DeletePersonalDocument(clsDocument objDoc) => Single<clsDocument>("DELETE FROM PersonalDocument WHERE PersonalDocumentID = @p0 AND UserID = @p1 RETURNING *, PersonalDocumentID AS DocumentID", objDoc.DocumentID, objDoc.UserID);

        /// <summary>
        /// Any of the three IDs may match. A null documentId or draftId leaves only the other
        /// conditions, because a comparison with NULL is never true.
        /// </summary>
        public List<AccessRight> GetAccessRightbyDraft(int taskId, int? documentId, int? draftId) => List<AccessRight>("SELECT * FROM AccessRight JOIN UserGroup USING (UserGroupID) WHERE TaskID = @p0 OR DocumentID = @p1 OR DraftID = @p2", taskId, documentId, draftId);

        /// <summary>
        /// Replaces the draft's access rights with the list. A null list deletes them all and
        /// inserts none.
        /// </summary>
        public int UpdateDraftAccessRights(TaskAccessRight objTask) => Execute("DELETE FROM AccessRight WHERE DraftID = @p0; INSERT INTO AccessRight (DraftID, UserGroupID, CanView, CanEdit) SELECT @p0, value ->> 'UserGroupID', value ->> 'CanView', value ->> 'CanEdit' FROM json_each(@p1) WHERE type = 'object'", objTask.DraftID, JsonSerializer.Serialize(objTask.AccessRights));
        /// <summary>
        /// userId &gt; 0 checks the draft out to that user. 0 releases it, setting IsCheckedOut
        /// false and CheckedOutBy NULL.
        /// </summary>
        public int UpdateCheckOut(int draftId, int userId) => Execute("UPDATE Draft SET IsCheckedOut = @p1 > 0, CheckedOutBy = NULLIF(@p1, 0) WHERE DraftID = @p0", draftId, userId);
        public int SaveDraftAudit(DocumentDetails objDoc) => Insert("INSERT INTO DraftAudit (DraftID, UserID, Action) VALUES (@p0, @p1, @p2)", objDoc.DraftID, objDoc.UserID, objDoc.Action);
        public DocumentDetails GetAuditList(DocumentDetails objDoc) => Items(objDoc, "SELECT *, AuditDate AS CreatedDate FROM DraftAudit WHERE DraftID = @p0", objDoc.DraftID);
        public List<AccessRight> GetUserGroup() => List<AccessRight>("SELECT * FROM UserGroup WHERE IsActive = 1");
        public List<CommentDetails> GetDraftCommentList(DocumentDetails objDoc) => Comments("DraftID", objDoc.DraftID);

        public DocumentMetadataDomainEntity GetAssetMetadataByDocumentID(int DocumentID)
        {
            DocumentMetadataDomainEntity objDoc = Row("Document", "@p0", DocumentID);
            // Null when the document is missing or soft-deleted. Meta returns the same entity, so
            // Assets is set on objDoc itself.
            if (objDoc != null)
            {
                Meta(objDoc, "Document", DocumentID).Assets = List<AssetDomainEntity>("SELECT * FROM Asset WHERE DocumentID = @p0", DocumentID);
            }
            return objDoc;
        }
    }
}
