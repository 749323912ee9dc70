using Entities;
namespace Managers
{
    /// <summary>
    /// The ManagerBaseGeneric abstract class
    /// </summary>
    /// <typeparam name="T">The EntityBase type</typeparam>
    public abstract class ManagerBaseGeneric<T> : ManagerBase where T : EntitiesBase
    {
        #region Constructors

        /// <summary>
        /// Protected constructor to allow instantiation of
        /// derived classes only
        /// </summary>
        protected ManagerBaseGeneric()
            :
            base()
        {
        }

        #endregion
    }
}
