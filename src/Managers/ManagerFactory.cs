using System.Configuration;
using DAL;
namespace Managers
{
    /// <summary>
    /// The ManagerFactory class.
    /// </summary>
    public class ManagerFactory
    {
        #region Private Variables

        /// <summary>
        /// Holds the persistence connection string.
        /// </summary>
       static string mPersistanceConnectionString;

        /// <summary>
        /// Stays null when the "DBString" connection string is missing from configuration.
        /// </summary>
        private AbstractDataAccessFactory dataAccessFactory;

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor
        /// </summary>
        public ManagerFactory()
        {
            // ConnectionStrings returns null for an absent name, so a missing entry is skipped
            // here rather than throwing. The transaction members and every manager handed out then
            // fail on first use.
            if (ConfigurationManager.ConnectionStrings["DBString"] != null)
            {
                // The field is static, so each new factory overwrites the string for all
                // instances.
                mPersistanceConnectionString = ConfigurationManager.ConnectionStrings["DBString"].ConnectionString;
                this.dataAccessFactory = new SQLDataAccessFactory(mPersistanceConnectionString);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Begins the transaction
        /// </summary>
        public void BeginTransaction()
        {
            this.dataAccessFactory.BeginTransaction();
        }

        /// <summary>
        /// Commits the transaction
        /// </summary>
        public void CommitTransaction()
        {
            this.dataAccessFactory.CommitTransaction();
        }

        /// <summary>
        /// Rolls back the transaction
        /// </summary>
        public void RollbackTransaction()
        {
            this.dataAccessFactory.RollbackTransaction();
        }

        /// <summary>
        /// Gets whether a transaction is started
        /// </summary>
        public bool IsTransactionStarted
        {
            get
            {
                return this.dataAccessFactory.IsTransactionStarted;
            }
        }

        /// <summary>
        /// Creates a new manager of the specified type
        /// </summary>
        public T GetManager<T>() where T : ManagerBase, new()
        {
            T manager = new T();
            // Every manager from this factory gets the same data access factory object that the
            // transaction methods act on.
            manager.DataAccessFactory = this.dataAccessFactory;
            return manager;
        }

        #endregion
    }
}
