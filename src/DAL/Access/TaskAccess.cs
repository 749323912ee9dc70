/*
 * Reads and updates the approval tasks of documents and moves each document through a levelled
 * approval chain. Approving a task promotes the Waiting tasks at the lowest unapproved
 * ApprovalLevel to Pending, and rejecting one marks the document Rejected. Once every task of a
 * document is Approved, Publish sets the document's published state. The check-out columns on Task
 * act as a lock that status changes respect.
 */
namespace DAL
{
    public class TaskAccess : DataAccessBase, ITaskAccess
    {
        private const string TaskSql = "SELECT t.*, Title, d.Status DocumentStatus, UserName FROM Task t JOIN Document d USING (DocumentID) LEFT JOIN Users USING (UserID) WHERE ";
        private const string CommentSql = "SELECT c.*, UserName FROM Comment c LEFT JOIN Users USING (UserID) WHERE c.";
        private const string DocOf = "(SELECT DocumentID FROM Task WHERE TaskID = @p0)";

        public TaskAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Changes the document only when none of its tasks has a status other than Approved, and
        /// returns 0 otherwise. A null objPublish decides by date: a missing PublishDate, or one at
        /// or before now, publishes the document, while a later date leaves its status Approved. A
        /// true or false value forces that outcome.
        /// </summary>
        private int Publish(int taskID, object objPublish)
        {
            string strDue = "COALESCE(@p1, IFNULL(PublishDate, '') <= CURRENT_TIMESTAMP)";
            return Execute("UPDATE Document SET IsPublished = " + strDue + ", Status = iif(" + strDue + ", 'Published', 'Approved') WHERE DocumentID = " + DocOf + " AND NOT EXISTS (SELECT 1 FROM Task WHERE DocumentID = Document.DocumentID AND Status <> 'Approved')", taskID, objPublish);
        }

        public TaskViewModelEntity.TaskItems GetTaskDetail(TaskViewModelEntity.TaskItems objTask) => With(objTask, o => o.TaskList = sortTaskDetail(objTask.UserID.ToString(), null, null, 0).TaskList);

        /// <summary>
        /// Returns strMessage followed by the comma-separated titles the user has checked out. With
        /// none, group_concat is NULL, so the whole expression is NULL and null comes back.
        /// </summary>
        public string CheckOutTask(string userID, string strMessage) => Scalar("SELECT @p1 || group_concat(Title, ', ') FROM Task JOIN Document d USING (DocumentID) WHERE CheckedOutBy = @p0 AND IsCheckedOut", userID, strMessage) as string;

        /// <summary>
        /// SortBy is used only if it is one of the listed names, otherwise TaskID; the commas stop
        /// partial matches. Page 3 gives LIMIT 10 OFFSET 20. Page 0 passes LIMIT -1, which SQLite
        /// reads as no limit, and SQLite treats the negative offset as zero.
        /// </summary>
        public TaskViewModelEntity.TaskItems sortTaskDetail(string userID, string SortBy, string SortOrder, int selectedPage) => new TaskViewModelEntity.TaskItems { TaskList = List<TaskDetail>("SELECT * FROM (" + TaskSql + "t.UserID = @p0 AND t.Status <> 'Waiting') ORDER BY " + (",Title,Status,ApprovalLevel,CreatedDate,".Contains("," + SortBy + ",") ? SortBy : "TaskID") + (SortOrder == "DESC" ? " DESC" : "") + " LIMIT @p1 OFFSET 10 * @p2", userID, selectedPage > 0 ? 10 : -1, selectedPage - 1) };

        public TaskDetail getTaskByTaskId(TaskDetail objTask) => Single<TaskDetail>(TaskSql + "TaskID = @p0", objTask.TaskID);

        public TaskDetail getCommentsByDocumentId(TaskDetail objTask) => With(objTask, o => o.Items = List<TaskDetail>(CommentSql + "DocumentID = @p0", objTask.DocumentID));

        public TaskDetail GetTaskApprovalLevelDetaisById(TaskDetail objTask) => Single<TaskDetail>("SELECT *, (SELECT MAX(ApprovalLevel) FROM Task WHERE DocumentID = t.DocumentID) TotalLevels FROM Task t WHERE TaskID = @p0", objTask.TaskID);

        public TaskDetail GetTaskInfoLevelwise(TaskDetail objTask) => With(objTask, o => o.Items = List<TaskDetail>(TaskSql + "DocumentID = " + DocOf + " ORDER BY ApprovalLevel", objTask.TaskID));

        public string UpdateIsCheckedOut(TaskDetail objTask)
        {
            // The update only takes effect when the task is free or is held by this user. The
            // query that follows therefore reports the current holder, who may be someone else, or
            // null when the task is not checked out.
            Execute("UPDATE Task SET IsCheckedOut = @p1, CheckedOutBy = @p2 WHERE TaskID = @p0 AND (IsCheckedOut = 0 OR CheckedOutBy = @p2)", objTask.TaskID, objTask.IsCheckedOut, objTask.UserID);
            return Scalar("SELECT UserName FROM Task JOIN Users ON Users.UserID = CheckedOutBy WHERE TaskID = @p0 AND IsCheckedOut", objTask.TaskID) as string;
        }

        public TaskDetail getCommentsByTaskId(TaskDetail objTask) => With(objTask, o => o.Items = List<TaskDetail>(CommentSql + "TaskID = @p0", objTask.TaskID));

        public TaskDetail GetTaskVesionByID(TaskDetail objTask) => With(objTask, o => o.Items = List<TaskDetail>("SELECT * FROM DocumentHistory WHERE DocumentID = " + DocOf, objTask.TaskID));

        public int InsertintotblDocuments(TaskViewModelEntity objTask) => Publish(objTask.TaskID, null);

        public int UpdateTaskStatus(TaskViewModelEntity objTask)
        {
            // Only a Pending task can move, only to Approved or Rejected, and not while another
            // user holds it. The check-out is cleared in the same step.
            int intRows = Execute("UPDATE Task SET Status = @p1, IsCheckedOut = 0 WHERE TaskID = @p0 AND Status = 'Pending' AND @p1 IN ('Approved', 'Rejected') AND (IsCheckedOut = 0 OR CheckedOutBy = @p2)", objTask.TaskID, objTask.Status, objTask.UserID);
            if (intRows > 0)
            {
                // Example: level 1 has just been approved and level 2 is Waiting. The lowest level
                // that still has a non-Approved task is 2, so the level 2 tasks become Pending.
                Execute(objTask.Status == "Rejected" ? "UPDATE Document SET Status = 'Rejected' WHERE DocumentID = " + DocOf : "UPDATE Task SET Status = 'Pending' WHERE Status = 'Waiting' AND DocumentID = " + DocOf + " AND ApprovalLevel = (SELECT MIN(ApprovalLevel) FROM Task o WHERE o.DocumentID = Task.DocumentID AND o.Status <> 'Approved')", objTask.TaskID);
                Publish(objTask.TaskID, null);
            }
            return intRows;
        }

        public IList<EmailApprover> GetApproversForEmail() => List<EmailApprover>("SELECT TaskID, EmailID FROM Task JOIN Users USING (UserID) WHERE Status = 'Pending' AND MailSent = 0");

        public int SetApproverMailStatus(EmailApprover objApprover) => Execute("UPDATE Task SET MailSent = 1 WHERE TaskID = @p0", objApprover.TaskID);

        public TaskDetail GetImageDetails(TaskDetail objTask) => With(objTask, o => o.Items = List<TaskDetail>("SELECT AssetID, AssetName, ImageID, ImageName FROM Asset LEFT JOIN AssetImage USING (AssetID) WHERE DocumentID = " + DocOf, objTask.TaskID));

        public int UpdateTaskAccessRights(TaskAccessRight objTask) => Execute("DELETE FROM AccessRight WHERE TaskID = @p0; INSERT INTO AccessRight (TaskID, DocumentID, UserGroupID, CanView, CanEdit) SELECT TaskID, DocumentID, value ->> 'UserGroupID', value ->> 'CanView', value ->> 'CanEdit' FROM Task, json_each(@p1) WHERE TaskID = @p0", objTask.TaskID, JsonSerializer.Serialize(objTask.AccessRights));

        public List<AccessRight> GetAccessRight(int taskId, int documentId = 0, int draftId = 0) => List<AccessRight>("SELECT * FROM AccessRight JOIN UserGroup USING (UserGroupID) WHERE TaskID = @p0 OR DocumentID = @p1 OR DraftID = @p2", taskId, documentId, draftId);

        public IList<AutoPublishTaskEntity> GetTaskListForPublish() => List<AutoPublishTaskEntity>("SELECT MAX(TaskID) TaskID, 1 Type FROM Task JOIN Document d USING (DocumentID) WHERE d.Status = 'Approved' AND d.PublishDate <= CURRENT_TIMESTAMP GROUP BY DocumentID");

        public int AutoPublishTask(int TaskID, int Type) => Publish(TaskID, Type == 1);

        public TaskViewModelEntity.TaskItems GetAssignedDraftUserList(TaskViewModelEntity.TaskItems objTask) => With(objTask, o => o.TaskList = List<TaskDetail>("SELECT a.*, Title FROM AssignedDraftUser a JOIN Draft d USING (DraftID) WHERE UserID = @p0 AND IsDeleted = 0", objTask.UserID));
    }
}
