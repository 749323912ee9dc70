/*
 * Declares what a data-access factory must provide: transaction control, plus one getter per
 * feature area that returns that area's access interface. It holds no state of its own, because
 * every member is abstract. The Access classes in this document take a factory in their
 * constructor, and DashboardAccess passes its own factory on to the AlertAccess and
 * NotificationAccess it creates.
 */
namespace DAL
{
    public abstract class AbstractDataAccessFactory
    {
        public abstract bool IsTransactionStarted { get; }

        /// <summary>
        /// Begin, commit and rollback mark the boundary of one unit of work. Commit or rollback is
        /// paired with a preceding BeginTransaction.
        /// </summary>
        public abstract void BeginTransaction();

        public abstract void CommitTransaction();

        public abstract void RollbackTransaction();

        /// <summary>
        /// Each getter returns the interface for one area. Whether the returned object shares the
        /// open transaction is decided by the subclass.
        /// </summary>
        public abstract IAdminAccess GetAdminInterface();
        public abstract IAlertAccess GetAlertInterface();
        public abstract IBusinessUnitAccess GetBusinessUnitInterface();
        public abstract ICampaign GetCampaignInterface();
        public abstract IDashboardAccess GetDashboardInterface();
        public abstract IDocumentAccess GetDocumentInterface();
        public abstract IExchange GetExchangeInterface();
        public abstract IFavouritesAccess GetFavouritesInterface();
        public abstract IFrontEndUserAccess GetFrontEndUserInterface();
        public abstract ILogInAccess GetLogInInterface();
        public abstract IMasterAccess GetMasterInterface();
        public abstract IMyProfileAccess GetMyProfileInterface();
        public abstract INotificationAccess GetNotificationInterface();
        public abstract ISearchAccess GetSearchInterface();
        public abstract ISupport GetSupportInterface();
        public abstract ITaskAccess GetTaskInterface();
        public abstract ITemplateAccess GetTemplateInterface();
        public abstract ITest_Search GetTest_SearchInterface();
        public abstract IUser GetUserInterface();
        public abstract IUserManagementAccess GetUserManagementInterface();
        public abstract IWorkflowAccess GetWorkflowInterface();
    }
}
