/*
 * Routes notification reads and writes to INotificationAccess, fetched from DataAccessFactory
 * afresh in each method, and returns the data layer's result unchanged. Most methods come in
 * pairs: a parameterless getter returns task, document, comment, version or assigned-draft
 * notification items, and a matching update method takes the IDs to change. No fields are kept, so
 * a caller that fetches and then updates must carry the IDs between the two calls itself.
 */
using DAL;
using DAL.Interfaces.FrontEndUser.Notification;
using Entities.ViewModelEntities.FrontEndUser.Notification;
using Entities.ViewModelEntities;
using Entities.ViewModelEntities.Favourite;
namespace Managers.Managers.FrontEndUser.Notification
{
    public  class NotificationManager: ManagerBaseGeneric<NotificationViewModelEntity> 
    {
        /// <summary>
        /// Takes no user or filter, so the data layer alone decides what comes back.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetTaskNotificationItems()
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetTaskNotificationItems();
        }
        /// <summary>
        /// Forwards one notification ID with its status and returns the data layer's bool.
        /// </summary>
        public bool UpdateTaskNotificationItems(int notificationID, bool status)
        {
            INotificationAccess objINotificationAccessLayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccessLayer.UpdateTaskNotificationItems(notificationID, status);
        }
        //Document Notification Functions
        public NotificationViewModelEntity.NotificationItems GetDocumentNotificationItems()
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetDocumentNotificationItems();
        }
        public bool UpdateDocumentNotificationItems(int notificationID, bool status)
        {
            INotificationAccess objINotificationAccessLayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccessLayer.UpdateDocumentNotificationItems(notificationID, status);
        }

        /// <summary>
        /// Forwards to the data layer's GetNotificationData rather than to a method of the same
        /// name; counter and selectedPage go along as given.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetNotificationItems(string userID, int counter, int selectedPage)
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetNotificationData(userID, counter, selectedPage);
        }
        /// <summary>
        /// The IDs arrive as a single string, which is passed on without parsing.
        /// </summary>
        public ResultSet UpdateNotificationTask(string arrayNotificationIds)
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.UpdateNotificationTask(arrayNotificationIds);
        }

        /// <summary>
        /// Sibling of GetNotificationItems that takes a CommonSearchItem in place of counter and
        /// page, and calls the other GetNotificationData overload.
        /// </summary>
        public NotificationViewModelEntity.NotificationItems GetNotificationData(string userID, CommonSearchItem objSearchItem)
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetNotificationData(userID, objSearchItem);
        }

        /// <summary>
        /// Like the task and document getters, this takes no arguments, so the data layer chooses
        /// the comment notifications returned.
        /// </summary>
        public  NotificationViewModelEntity.NotificationItems GetCommentNotification()
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetCommentNotification();
        }

        /// <summary>
        /// The comment IDs come as one string, and the ResultSet is returned as is.
        /// </summary>
        public ResultSet UpdateCommentEmailFlag(string commentIds)
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.UpdateCommentEmailFlag(commentIds);
        }

        public NotificationViewModelEntity.NotificationItems GetVersionNotification()
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetVersionNotification();
        }

        /// <summary>
        /// Like UpdateCommentEmailFlag, this takes the history IDs as one string and returns the
        /// data layer's ResultSet.
        /// </summary>
        public ResultSet UpdateHistoryEmailSentFlag(string historyId)
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.UpdateHistoryEmailSentFlag(historyId);
        }

        public NotificationViewModelEntity.NotificationItems GetDraftAssignedNotificationItems()
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.GetDraftAssignedNotificationItems();
        }

        /// <summary>
        /// Pairs with GetDraftAssignedNotificationItems; the IDs travel as one string, unparsed
        /// here.
        /// </summary>
        public ResultSet UpdateDraftAssignedEmailSentFlag(string AssignedDraftIDs)
        {
            INotificationAccess objINotificationAccesslayer = DataAccessFactory.GetNotificationInterface();
            return objINotificationAccesslayer.UpdateDraftAssignedEmailSentFlag(AssignedDraftIDs);
        }
    }
}
