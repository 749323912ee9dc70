/*
 * Forwards alert requests to an IAlertAccess obtained from DataAccessFactory and returns each
 * result unchanged. It loads alert items for a given AlertItems object, reads alerts for mailing,
 * reads mail data for an alert object, and updates mail data for a task id. A new access instance
 * is fetched in every method, and the class holds no fields.
 */
namespace Managers.Managers.FrontEndUser.Alert
{
    using DAL.Interfaces;
    using DAL.Interfaces.FrontEndUser.Alert;
    using Entities.DomainEntities;
    using Entities.ViewModelEntities.FrontEndUser.Alert;

    public class AlertManager : ManagerBaseGeneric<Entities.DomainEntities.User>
    {
        public AlertViewModelEntity.AlertItems GetAlertItems(AlertViewModelEntity.AlertItems objAlert)
        {
            IAlertAccess _IAlertAccess = DataAccessFactory.GetAlertInterface();
            return _IAlertAccess.GetAlertItems(objAlert);

        }

        /// <summary>
        /// Get Alerts for mailing
        /// </summary>
        /// <returns>AlertItem</returns>
        public AlertViewModelEntity.AlertItems GetAlertMail()
        {
            IAlertAccess _IAlertAccess = DataAccessFactory.GetAlertInterface();
            return _IAlertAccess.GetAlertMail();
        }

        /// <summary>
        /// Update Mail Data for alert
        /// </summary>
        /// <returns>bool</returns>
        public bool UpdateAlertMailData(int TaskID, bool status)
        {
            // TaskID and status go through as given, and the bool returned is the access layer's
            // own result.
            IAlertAccess _IAlertAccess = DataAccessFactory.GetAlertInterface();
            return _IAlertAccess.UpdateAlertMailData(TaskID, status);
        }

        public AlertViewModelEntity.AlertItems GetAlertMailData(AlertViewModelEntity.AlertItems objAlert)
        {
            IAlertAccess _IAlertAccess = DataAccessFactory.GetAlertInterface();
            return _IAlertAccess.GetAlertMailData(objAlert);
        }
    }
}
