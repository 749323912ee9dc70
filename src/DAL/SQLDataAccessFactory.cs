/*
 * Provides the SQLite-backed data access factory. The constructor opens one connection and runs
 * the embedded Schema.sql script on it. After that, every Get...Interface call wraps this factory
 * in a new access object. All those objects share the factory's Connection and its single current
 * Transaction, so their work joins whichever transaction the Begin, Commit and Rollback methods
 * here manage.
 */
namespace DAL
{
    public class SQLDataAccessFactory : AbstractDataAccessFactory
    {
        public SQLDataAccessFactory(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
            Connection.Open();
            // GetManifestResourceStream returns null when no resource has the exact name
            // "Schema.sql", and the StreamReader constructor then throws ArgumentNullException.
            using (StreamReader objReader = new StreamReader(typeof(SQLDataAccessFactory).Assembly.GetManifestResourceStream("Schema.sql")))
            using (SqliteCommand objCommand = Connection.CreateCommand())
            {
                // The whole script is one command text and runs before any access object can use
                // the connection.
                objCommand.CommandText = objReader.ReadToEnd();
                objCommand.ExecuteNonQuery();
            }
        }

        internal SqliteConnection Connection { get; }

        /// <summary>
        /// Null while no transaction is open; only the three methods below change it.
        /// </summary>
        internal SqliteTransaction Transaction { get; private set; }

        public override bool IsTransactionStarted => Transaction != null;

        public override void BeginTransaction() => Transaction = Connection.BeginTransaction();

        /// <summary>
        /// Call this only after BeginTransaction, because with Transaction null the Commit call
        /// throws NullReferenceException. Clearing the field afterwards makes IsTransactionStarted
        /// false again.
        /// </summary>
        public override void CommitTransaction()
        {
            Transaction.Commit();
            Transaction = null;
        }

        /// <summary>
        /// Same precondition as CommitTransaction, and resetting the field to null lets a new
        /// transaction begin.
        /// </summary>
        public override void RollbackTransaction()
        {
            Transaction.Rollback();
            Transaction = null;
        }

        public override IAdminAccess GetAdminInterface() => new AdminAccess(this);
        public override IAlertAccess GetAlertInterface() => new AlertAccess(this);
        public override IBusinessUnitAccess GetBusinessUnitInterface() => new BusinessUnitAccess(this);
        public override ICampaign GetCampaignInterface() => new CampaignAccess(this);
        public override IDashboardAccess GetDashboardInterface() => new DashboardAccess(this);
        public override IDocumentAccess GetDocumentInterface() => new DocumentAccess(this);
        public override IExchange GetExchangeInterface() => new ExchangeAccess(this);
        public override IFavouritesAccess GetFavouritesInterface() => new FavouritesAccess(this);
        /// <summary>
        /// UserAccess serves four interfaces here, and each call gets its own instance.
        /// </summary>
        public override IFrontEndUserAccess GetFrontEndUserInterface() => new UserAccess(this);
        public override ILogInAccess GetLogInInterface() => new LogInAccess(this);
        public override IMasterAccess GetMasterInterface() => new MasterAccess(this);
        public override IMyProfileAccess GetMyProfileInterface() => new UserAccess(this);
        public override INotificationAccess GetNotificationInterface() => new NotificationAccess(this);
        public override ISearchAccess GetSearchInterface() => new SearchAccess(this);
        public override ISupport GetSupportInterface() => new SupportAccess(this);
        public override ITaskAccess GetTaskInterface() => new TaskAccess(this);
        public override ITemplateAccess GetTemplateInterface() => new TemplateAccess(this);
        public override ITest_Search GetTest_SearchInterface() => new Test_SearchAccess(this);
        public override IUser GetUserInterface() => new UserAccess(this);
        public override IUserManagementAccess GetUserManagementInterface() => new UserAccess(this);
        public override IWorkflowAccess GetWorkflowInterface() => new WorkflowAccess(this);
    }
}
