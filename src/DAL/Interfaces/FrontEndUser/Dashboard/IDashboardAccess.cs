/*
 * Declares the dashboard's data reads: alerts, user comments, tasks, notifications and calendar
 * events for a user given as a string ID. Sorted variants take a column and an order as strings,
 * and paged variants take a page number.
 */
namespace DAL.Interfaces.FrontEndUser.Dashboard
{
    public interface IDashboardAccess
    {
        AlertViewModelEntity.AlertItems GetAlertItems(string userID, int selectedPage);
        UserCommentViewEntityModel.UserCommentItems GetUserCommentItems(string userID);
        UserCommentViewEntityModel.clsUserComment GetUserCommentList(UserCommentViewEntityModel.clsUserComment objComment);
        TaskViewModelEntity.TaskItems GetTaskItems(string userID);
        TaskViewModelEntity.TaskItems GetSortedTaskItems(string userID, string SortBy, string SortOrder);
        NotificationViewModelEntity.NotificationItems GetDashboardNotificationItems(string userID, int counter, int selectedPage);
        NotificationViewModelEntity.NotificationItems GetSortedNotificationItems(string userID, string SortBy, string SortOrder, int selectedPage);
        /// <summary>
        /// Takes and returns nothing, so it can act only through side effects.
        /// </summary>
        void OnTheFly();
        List<CalendarEvents> GetCalendarEvents(CalendarEvents objEvent);
        /// <summary>
        /// Returns an AssetDomainEntity for one document ID, not a CalendarEvents item.
        /// </summary>
        AssetDomainEntity GetCalendarEventInfo(int DocumentID);
    }
}
