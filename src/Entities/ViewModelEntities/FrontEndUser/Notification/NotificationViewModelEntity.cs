namespace Entities.ViewModelEntities.FrontEndUser.Notification
{
    public class NotificationViewModelEntity : EntitiesBase
    {

        public class NotificationItems
        {
        }
    }
}
