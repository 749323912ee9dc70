/*
 * Gathers one user's dashboard data: alerts, comments, pending tasks, notifications, calendar
 * events and a document's assets. Alert and notification paging is handed to AlertAccess and
 * NotificationAccess built on the same factory, and both comment reads share the Comments query.
 * OnTheFly writes alerts instead of reading them. Running it before GetAlertItems lets documents
 * that have just expired appear as alerts.
 */
namespace DAL
{
    public class DashboardAccess : DataAccessBase, IDashboardAccess
    {
        public DashboardAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        private List<UserCommentViewEntityModel> Comments(string where, object arg) => List<UserCommentViewEntityModel>("SELECT c.*, Title, UserName FROM Comment c JOIN Document d USING (DocumentID) LEFT JOIN Users USING (UserID) WHERE " + where + " ORDER BY CommentID DESC", arg);

        /// <summary>
        /// The string user ID is converted to int. Null gives 0, and non-numeric text throws before
        /// any query runs.
        /// </summary>
        public AlertViewModelEntity.AlertItems GetAlertItems(string userID, int selectedPage) => new AlertAccess(factory).GetAlertItems(new AlertViewModelEntity.AlertItems { UserID = Convert.ToInt32(userID), SelectedPage = selectedPage });
        /// <summary>
        /// Filters on the document's creator, so it lists every comment left on documents this user
        /// created, newest first.
        /// </summary>
        public UserCommentViewEntityModel.UserCommentItems GetUserCommentItems(string userID) => new UserCommentViewEntityModel.UserCommentItems { UserCommentList = Comments("d.CreatedBy = @p0", userID) };

        public UserCommentViewEntityModel.clsUserComment GetUserCommentList(UserCommentViewEntityModel.clsUserComment objComment)
        {
            objComment.UserCommentList = Comments("DocumentID = @p0", objComment.DocumentID);
            return objComment;
        }

        public TaskViewModelEntity.TaskItems GetTaskItems(string userID) => GetSortedTaskItems(userID, null, null);
        /// <summary>
        /// Returns only tasks still 'Pending' on documents that are not deleted. The ORDER BY text
        /// comes from NotificationAccess.Order, given the sort inputs and the list of allowed
        /// columns.
        /// </summary>
        public TaskViewModelEntity.TaskItems GetSortedTaskItems(string userID, string SortBy, string SortOrder) => new TaskViewModelEntity.TaskItems { TaskList = List<TaskDetail>("SELECT t.*, Title FROM Task t JOIN Document USING (DocumentID) WHERE UserID = @p0 AND t.Status = 'Pending' AND IsDeleted = 0 ORDER BY " + NotificationAccess.Order(SortBy, SortOrder, "TaskID,Title,ApprovalLevel"), userID) };
        /// <summary>
        /// counter fills the slot that GetSortedNotificationItems fixes at 10.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetDashboardNotificationItems(string userID, int counter, int selectedPage) => new NotificationAccess(factory).Page(userID, null, null, counter, selectedPage);
        public NotificationViewModelEntity.NotificationItems GetSortedNotificationItems(string userID, string SortBy, string SortOrder, int selectedPage) => new NotificationAccess(factory).Page(userID, SortBy, SortOrder, 10, selectedPage);
        /// <summary>
        /// Adds one 'Document expired' alert, owned by the creator, for each live document whose
        /// expiry day is today or earlier. Documents that already have an alert with no TaskID are
        /// skipped, so repeated calls do not add duplicates.
        /// </summary>
        public void OnTheFly() => Execute("INSERT INTO Alert (UserID, DocumentID, Message) SELECT CreatedBy, DocumentID, 'Document expired' FROM Document WHERE IsDeleted = 0 AND date(ExpiryDate) <= date('now') AND DocumentID NOT IN (SELECT DocumentID FROM Alert WHERE TaskID IS NULL)");
        public List<CalendarEvents> GetCalendarEvents(CalendarEvents objEvent) => List<CalendarEvents>("SELECT * FROM (SELECT DocumentID, Title, 'Task' AS EventType, t.CreatedDate AS StartDate FROM Task t JOIN Document USING (DocumentID) WHERE UserID = @p0 AND IsDeleted = 0 UNION ALL SELECT DocumentID, Title, 'Publish', PublishDate FROM Document WHERE CreatedBy = @p0 AND IsDeleted = 0) WHERE date(StartDate) BETWEEN date(@p1) AND date(@p2) ORDER BY StartDate", objEvent.UserID, objEvent.StartDate, objEvent.EndDate);
        /// <summary>
        /// Returns only the document's assets that are not archived, and copies the ID onto the
        /// returned entity.
        /// </summary>
        public AssetDomainEntity GetCalendarEventInfo(int DocumentID) => new AssetDomainEntity { DocumentID = DocumentID, AssetList = List<AssetDomainEntity>("SELECT * FROM Asset WHERE DocumentID = @p0 AND IsArchived = 0", DocumentID) };
    }
}
