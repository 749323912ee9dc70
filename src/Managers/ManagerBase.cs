using DAL;
using Entities;

namespace Managers
{
    /// <summary>
    /// The ManagerBase abstract class.
    /// </summary>
    public abstract class ManagerBase
    {
        #region Private Variables

        /// <summary>
        /// Holds the data access factory.
        /// </summary>
        private AbstractDataAccessFactory dataAccessFactory;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected constructor to allow only instantiation of
        /// derived classes.
        /// </summary>
        protected ManagerBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the data access factory property.
        /// </summary>
        internal AbstractDataAccessFactory DataAccessFactory
        {
            // Null until ManagerFactory.GetManager assigns it. A manager built with plain new has
            // no factory, so every data call in a derived class throws NullReferenceException.
            get { return this.dataAccessFactory; }
            set { this.dataAccessFactory = value; }
        }

        #endregion
    }
}
