/*
 * Declares alert reads and writes that mostly exchange AlertViewModelEntity.AlertItems;
 * UpdateAlertMailData sets a boolean status for one task ID and returns a bool.
 */
namespace DAL.Interfaces.FrontEndUser.Alert
{
    public interface IAlertAccess
    {
        AlertViewModelEntity.AlertItems GetAlertItems(AlertViewModelEntity.AlertItems objAlert);
        AlertViewModelEntity.AlertItems GetAlertMail();
        bool UpdateAlertMailData(int TaskID, bool status);
        AlertViewModelEntity.AlertItems GetAlertMailData(AlertViewModelEntity.AlertItems objAlert);
    }
}
