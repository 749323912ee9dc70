/*
 * Serves dashboard data by forwarding each request to an IDashboardAccess obtained from
 * DataAccessFactory. It covers alert, comment, task and notification items for a user id passed as
 * a string, sorted variants that also take a sort column and order, and calendar events with
 * details for one document. Every method fetches its own access instance and returns what it gets.
 * The class declares no fields and imposes no call order.
 */
namespace Managers.Managers.FrontEndUser.Dashboard
{
    using System.Collections.Generic;
    using DAL.Interfaces.FrontEndUser.Alert;
    using DAL.Interfaces.FrontEndUser.Dashboard;
    using DAL.Interfaces.FrontEndUser.Notification;
    using DAL.Interfaces.FrontEndUser.Task;
    using Entities.DomainEntities;
    using Entities.ViewModelEntities.FrontEndUser.Alert;
    using Entities.ViewModelEntities.FrontEndUser.Notification;
    using Entities.ViewModelEntities.FrontEndUser.Task;
    using Entities.ViewModelEntities.FrontEndUser.UserComment;

    /// <summary>
    /// The base type argument is written with its full name even though Entities.DomainEntities is
    /// imported.
    /// </summary>
    public class DashboardManager : ManagerBaseGeneric<Entities.DomainEntities.User>
    {
        public AlertViewModelEntity.AlertItems GetAlertItems(string userID, int selectedPage)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetAlertItems(userID, selectedPage);
        }

        public UserCommentViewEntityModel.UserCommentItems GetUserCommentItems(string userID)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetUserCommentItems(userID);
        }

        public UserCommentViewEntityModel.clsUserComment GetUserCommentList(UserCommentViewEntityModel.clsUserComment objComment)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetUserCommentList(objComment);
        }

        public TaskViewModelEntity.TaskItems GetTaskItems(string userID)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetTaskItems(userID);
        }

        public TaskViewModelEntity.TaskItems GetSortedTaskItems(string userID, string SortBy, string SortOrder)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetSortedTaskItems(userID, SortBy, SortOrder);
        }

        /// <summary>
        /// Calls GetDashboardNotificationItems on the access layer, a method with a different name
        /// from this one. counter and selectedPage are passed through without checks.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetNotificationItems(string userID, int counter, int selectedPage)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetDashboardNotificationItems(userID, counter, selectedPage);
        }

        /// <summary>
        /// SortBy and SortOrder are plain strings handed on unchanged, so their valid values are
        /// whatever the access layer accepts.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetSortedNotificationItems(string userID, string SortBy, string SortOrder, int selectedPage)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetSortedNotificationItems(userID, SortBy, SortOrder,selectedPage);
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so callers have no result to check. A failure
        /// can show only as an exception from the access layer.
        /// </summary>
        public void OnTheFly()
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            _IDashboardAccess.OnTheFly();
        }
        /// <summary>
        /// The same CalendarEvents type serves as the query argument and as each item of the
        /// returned list.
        /// </summary>
        public List<CalendarEvents> GetCalendarEvents(CalendarEvents objEvent)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetCalendarEvents(objEvent);
        }
        public AssetDomainEntity GetCalendarEventInfo(int DocumentID)
        {
            IDashboardAccess _IDashboardAccess = DataAccessFactory.GetDashboardInterface();
            return _IDashboardAccess.GetCalendarEventInfo(DocumentID);
        }
    }
}
