using DAL.Interfaces.FrontEndUser.Notification;
using Entities.ViewModelEntities.Favourite;
using Entities.ViewModelEntities.FrontEndUser.Notification;
using System;

namespace DAL
{
    public class NotificationAccess : DataAccessBase, INotificationAccess
    {
        public NotificationAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public NotificationViewModelEntity.NotificationItems GetTaskNotificationItems() => throw new NotImplementedException();
        public bool UpdateTaskNotificationItems(int notificationID, bool status) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetDocumentNotificationItems() => throw new NotImplementedException();
        public bool UpdateDocumentNotificationItems(int notificationID, bool status) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, int counter, int selectedPage) => throw new NotImplementedException();
        public ResultSet UpdateNotificationTask(string arrayNotificationIds) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, CommonSearchItem objSearchItem) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetCommentNotification() => throw new NotImplementedException();
        public ResultSet UpdateCommentEmailFlag(string commentIds) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetVersionNotification() => throw new NotImplementedException();
        public ResultSet UpdateHistoryEmailSentFlag(string historyId) => throw new NotImplementedException();
        public NotificationViewModelEntity.NotificationItems GetDraftAssignedNotificationItems() => throw new NotImplementedException();
        public ResultSet UpdateDraftAssignedEmailSentFlag(string AssignedDraftIDs) => throw new NotImplementedException();
    }
}
