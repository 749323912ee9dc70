using DAL.Interfaces;
using DAL.Interfaces.Admin.Masters;
using DAL.Interfaces.Admin.Templates;
using DAL.Interfaces.BusinessUnit;
using DAL.Interfaces.Campaign;
using DAL.Interfaces.Exchange;
using DAL.Interfaces.FrontEndUser;
using DAL.Interfaces.FrontEndUser.Alert;
using DAL.Interfaces.FrontEndUser.Dashboard;
using DAL.Interfaces.FrontEndUser.Document;
using DAL.Interfaces.FrontEndUser.Favourites;
using DAL.Interfaces.FrontEndUser.MyProfile;
using DAL.Interfaces.FrontEndUser.Notification;
using DAL.Interfaces.FrontEndUser.Search;
using DAL.Interfaces.FrontEndUser.Task;
using DAL.Interfaces.FrontEndUser.Workflow;
using DAL.Interfaces.LogIn;
using DAL.Interfaces.Support;
using DAL.Interfaces.Test_Search;
using DAL.Interfaces.UserManagement;

namespace DAL
{
    public abstract class AbstractDataAccessFactory
    {
        public abstract bool IsTransactionStarted { get; }

        public abstract void BeginTransaction();

        public abstract void CommitTransaction();

        public abstract void RollbackTransaction();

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
