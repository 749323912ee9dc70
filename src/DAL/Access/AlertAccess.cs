/*
 * Reads alerts and marks them as mailed. Every read goes through Alerts, which joins Alert to
 * Users and, optionally, to Document. It appends the caller's WHERE tail and stores the rows on
 * the container it was given.
 */
namespace DAL
{
    public class AlertAccess : DataAccessBase, IAlertAccess
    {
        public AlertAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        private AlertViewModelEntity.AlertItems Alerts(AlertViewModelEntity.AlertItems objAlert, string where, params object[] args)
        {
            objAlert.AlertList = List<AlertViewModelEntity>("SELECT a.*, Title, EmailID FROM Alert a JOIN Users USING (UserID) LEFT JOIN Document d USING (DocumentID) WHERE " + where, args);
            return objAlert;
        }

        /// <summary>
        /// Returns ten alerts per page, newest first. SelectedPage 3 gives OFFSET (3-1)*10 = 20,
        /// and page 1 starts at 0.
        /// </summary>
        public AlertViewModelEntity.AlertItems GetAlertItems(AlertViewModelEntity.AlertItems objAlert) => Alerts(objAlert, "UserID = @p0 ORDER BY AlertID DESC LIMIT 10 OFFSET @p1", objAlert.UserID, (objAlert.SelectedPage - 1) * 10);
        public AlertViewModelEntity.AlertItems GetAlertMail() => Alerts(new AlertViewModelEntity.AlertItems(), "MailSent = 0");
        /// <summary>
        /// IFNULL lets a TaskID of 0 match alerts that have no task. The result is true when at
        /// least one row changed.
        /// </summary>
        public bool UpdateAlertMailData(int TaskID, bool status) => Execute("UPDATE Alert SET MailSent = @p1 WHERE IFNULL(TaskID, 0) = @p0", TaskID, status) > 0;
        public AlertViewModelEntity.AlertItems GetAlertMailData(AlertViewModelEntity.AlertItems objAlert) => Alerts(objAlert, "TaskID = @p0", objAlert.TaskID);
    }
}
