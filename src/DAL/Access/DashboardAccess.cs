using DAL.Interfaces.FrontEndUser.Dashboard;
using Entities.DomainEntities;
using Entities.ViewModelEntities.FrontEndUser.Alert;
using Entities.ViewModelEntities.FrontEndUser.Notification;
using Entities.ViewModelEntities.FrontEndUser.Task;
using Entities.ViewModelEntities.FrontEndUser.UserComment;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class DashboardAccess : DataAccessBase, IDashboardAccess
    {
        public DashboardAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public AlertViewModelEntity.AlertItems GetAlertItems(string userID, int selectedPage) => throw new NotImplementedException();
        public UserCommentViewEntityModel.UserCommentItems GetUserCommentItems(string userID) => throw new NotImplementedException();
        public UserCommentViewEntityModel.clsUserComment GetUserCommentList(UserCommentViewEntityModel.clsUserComment objComment) => throw new NotImplementedException();
        public TaskViewModelEntity.TaskItems GetTaskItems(string userID) => throw new NotImplementedException();
        public TaskViewModelEntity.TaskItems GetSortedTaskItems(string userID, string SortBy, string SortOrder) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetDashboardNotificationItems(string userID, int counter, int selectedPage) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetSortedNotificationItems(string userID, string SortBy, string SortOrder, int selectedPage) => throw new NotImplementedException();
        public void OnTheFly() => throw new NotImplementedException();
        public List<CalendarEvents> GetCalendarEvents(CalendarEvents objEvent) => throw new NotImplementedException();
        public AssetDomainEntity GetCalendarEventInfo(int DocumentID) => throw new NotImplementedException();
    }
}
