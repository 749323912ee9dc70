/*
 * Holds one alert's task, document, message, title and email, plus a nested AlertItems type that
 * carries a list of these alerts with a user, a task and a selected page number.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Alert
{
    public class AlertViewModelEntity
    {
        public int TaskID { get; set; }
        public int DocumentID { get; set; }
        public string Message { get; set; }
        public string Title { get; set; }
        public string EmailID { get; set; }

        /// <summary>
        /// Being nested gives AlertItems no link to an outer alert instance; only its AlertList
        /// ties it to alerts.
        /// </summary>
        public class AlertItems
        {
            public int UserID { get; set; }
            public int TaskID { get; set; }
            public int SelectedPage { get; set; }
            public List<AlertViewModelEntity> AlertList { get; set; }
        }
    }
}
