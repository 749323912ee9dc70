/*
 * Describes one notification with its document, type text, message, title, email and creation
 * time, and inherits whatever EntitiesBase adds.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Notification
{
    public class NotificationViewModelEntity : EntitiesBase
    {
        public int NotificationID { get; set; }
        public int DocumentID { get; set; }
        public string NotificationType { get; set; }
        public string Message { get; set; }
        public string Title { get; set; }
        public string EmailID { get; set; }
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Nested container for a list of notifications; being nested ties it to no outer
        /// notification instance.
        /// </summary>
        public class NotificationItems
        {
            public List<NotificationViewModelEntity> NotificationList { get; set; }
        }
    }
}
