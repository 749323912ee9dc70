/*
 * Declares notification reads and email bookkeeping. Several parameterless get methods return
 * NotificationItems, and each has a matching update that takes IDs or a flag:
 * GetCommentNotification with UpdateCommentEmailFlag, GetVersionNotification with
 * UpdateHistoryEmailSentFlag, and GetDraftAssignedNotificationItems with
 * UpdateDraftAssignedEmailSentFlag.
 */
namespace DAL.Interfaces.FrontEndUser.Notification
{
    public interface INotificationAccess
    {
        NotificationViewModelEntity.NotificationItems GetTaskNotificationItems();
        bool UpdateTaskNotificationItems(int notificationID, bool status);
        NotificationViewModelEntity.NotificationItems GetDocumentNotificationItems();
        bool UpdateDocumentNotificationItems(int notificationID, bool status);
        NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, int counter, int selectedPage);
        ResultSet UpdateNotificationTask(string arrayNotificationIds);
        /// <summary>
        /// This overload of GetNotificationData takes a CommonSearchItem in place of a counter and
        /// a page number.
        /// </summary>
        NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, CommonSearchItem objSearchItem);
        NotificationViewModelEntity.NotificationItems GetCommentNotification();
        ResultSet UpdateCommentEmailFlag(string commentIds);
        NotificationViewModelEntity.NotificationItems GetVersionNotification();
        ResultSet UpdateHistoryEmailSentFlag(string historyId);
        NotificationViewModelEntity.NotificationItems GetDraftAssignedNotificationItems();
        ResultSet UpdateDraftAssignedEmailSentFlag(string AssignedDraftIDs);
    }
}
