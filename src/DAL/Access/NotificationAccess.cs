/*
 * Serves the notification side: a page of a user's unread notifications, batches of items whose
 * email is still unsent, and updates that flag items as emailed or read. Each batch reader pairs
 * with an update that takes the same IDs back as a list.
 */
namespace DAL
{
    public class NotificationAccess : DataAccessBase, INotificationAccess
    {
        /// <summary>
        /// This tail is shared by the comment and version batches. It links each row, aliased x, to
        /// its document and the document's creator, and keeps rows not yet emailed.
        /// </summary>
        private const string Owner = " JOIN Document d USING (DocumentID) LEFT JOIN Users u ON u.UserID = d.CreatedBy WHERE x.EmailSent = 0";

        public NotificationAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Accepts sortBy only if it is one of the listed columns. The check is case-insensitive,
        /// with commas on both sides so part of a name does not match; otherwise the first column
        /// is used. Anything but ASC sorts descending: ("title","asc") gives title ASC, and
        /// ("x",null) gives NotificationID DESC.
        /// </summary>
        internal static string Order(string sortBy, string sortOrder, string columns) => ((',' + columns + ',').Contains(',' + sortBy + ',', StringComparison.OrdinalIgnoreCase) ? sortBy : columns.Split(',')[0]) + (sortOrder?.ToUpper() == "ASC" ? " ASC" : " DESC");

        /// <summary>
        /// Returns only the user's unread rows; page 3 with size 10 skips 20 rows.
        /// </summary>
        internal NotificationViewModelEntity.NotificationItems Page(string userID, string sortBy, string sortOrder, int size, int page) => Items("SELECT n.*, Title FROM Notification n LEFT JOIN Document USING (DocumentID) WHERE UserID = @p0 AND IsRead = 0 ORDER BY " + Order(sortBy, sortOrder, "NotificationID,Title,NotificationType") + " LIMIT @p1 OFFSET @p2", userID, size, (page - 1) * size);

        private NotificationViewModelEntity.NotificationItems Items(string sql, params object[] args) => new NotificationViewModelEntity.NotificationItems { NotificationList = List<NotificationViewModelEntity>(sql, args) };

        /// <summary>
        /// The inner join drops notifications with no matching user.
        /// </summary>
        private NotificationViewModelEntity.NotificationItems Unsent(string type) => Items("SELECT n.*, Title, EmailID FROM Notification n JOIN Users USING (UserID) LEFT JOIN Document USING (DocumentID) WHERE EmailSent = 0 AND NotificationType = @p0", type);

        /// <summary>
        /// IsSuccess is true when at least one row changed.
        /// </summary>
        private ResultSet Flag(string table, string id, string ids, string flag = "EmailSent") => new ResultSet { IsSuccess = 0 < Execute($"UPDATE {table} SET {flag} = 1 WHERE " + InList("@p0", id), ids) };

        public NotificationViewModelEntity.NotificationItems GetTaskNotificationItems() => Unsent("Task");
        /// <summary>
        /// Status is written as given, so it can also set EmailSent back to 0.
        /// </summary>
        public bool UpdateTaskNotificationItems(int notificationID, bool status) => Execute("UPDATE Notification SET EmailSent = @p1 WHERE NotificationID = @p0", notificationID, status) > 0;
        public NotificationViewModelEntity.NotificationItems GetDocumentNotificationItems() => Unsent("Document");
        public bool UpdateDocumentNotificationItems(int notificationID, bool status) => UpdateTaskNotificationItems(notificationID, status);
        public NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, int counter, int selectedPage) => Page(userID, null, null, counter, selectedPage);
        public ResultSet UpdateNotificationTask(string arrayNotificationIds) => Flag("Notification", "NotificationID", arrayNotificationIds, "IsRead");
        /// <summary>
        /// Size -1 with page 1 gives LIMIT -1 OFFSET 0, which SQLite treats as no limit, so all
        /// unread rows return sorted.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, CommonSearchItem objSearchItem) => Page(userID, objSearchItem.SortBy, objSearchItem.SortOrder, -1, 1);
        /// <summary>
        /// The aliases fit the comment rows into the notification entity; the email goes to the
        /// document's creator.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetCommentNotification() => Items("SELECT CommentID AS NotificationID, DocumentID, CommentText AS Message, Title, EmailID FROM Comment x" + Owner);
        public ResultSet UpdateCommentEmailFlag(string commentIds) => Flag("Comment", "CommentID", commentIds);
        public NotificationViewModelEntity.NotificationItems GetVersionNotification() => Items("SELECT HistoryID AS NotificationID, DocumentID, 'Version ' || x.Version AS Message, d.Title, EmailID FROM DocumentHistory x" + Owner);
        public ResultSet UpdateHistoryEmailSentFlag(string historyId) => Flag("DocumentHistory", "HistoryID", historyId);
        public NotificationViewModelEntity.NotificationItems GetDraftAssignedNotificationItems() => Items("SELECT AssignedDraftID AS NotificationID, 'Draft assigned' AS Message, Title, EmailID FROM AssignedDraftUser x JOIN Draft USING (DraftID) JOIN Users USING (UserID) WHERE EmailSent = 0");
        public ResultSet UpdateDraftAssignedEmailSentFlag(string AssignedDraftIDs) => Flag("AssignedDraftUser", "AssignedDraftID", AssignedDraftIDs);
    }
}
