namespace Entities.ViewModelEntities.FrontEndUser.Alert
{
    public class AlertViewModelEntity
    {

        public class AlertItems
        {
        }
    }
}
