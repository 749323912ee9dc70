using DAL;
using DAL.Interfaces.LogIn ;
using Entities.DomainEntities;

namespace Managers.Managers.LogIn
{
    /// <summary>
    /// Every method obtains a new ILogInAccess from DataAccessFactory, so nothing is cached between
    /// login steps.
    /// </summary>
    public class LogInManager : ManagerBaseGeneric<User>
    {
        /// <summary>
        /// Manager for user log in 
        /// </summary>
        /// <param name="userName">User name of the user logging in</param>
        /// <returns>Login details found for the user name.</returns>
        public Login IsAuthenticated(string userName)
        {
            ILogInAccess objILogInAccessLayer = DataAccessFactory.GetLogInInterface();
            return objILogInAccessLayer.IsAuthenticated(userName);
        }
        public Login GetAppUserGroupRightBYGroupID(Login objUser)
        {
            ILogInAccess objILogInAccessLayer = DataAccessFactory.GetLogInInterface();
            return objILogInAccessLayer.GetAppUserGroupRightBYGroupID(objUser);
        }

        //<summary>
        // Manager for getting User ID
        // </summary>
        // <param name="userName">username</param>
        // <returns>UserID for the sent username</returns>
        public int GetUserID(string userName)
        {
            ILogInAccess objILogInAccessLayer = DataAccessFactory.GetLogInInterface();
            return objILogInAccessLayer.GetUserID(userName);
        }
    }
}
