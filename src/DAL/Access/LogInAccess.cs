/*
 * Looks up an active user by name for sign-in, then fills that user's group rights onto the same
 * Login object.
 */
namespace DAL
{
    public class LogInAccess : DataAccessBase, ILogInAccess
    {
        public LogInAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Finds only users that are not deleted and have StatusForEdit = 1; the stored Password
        /// comes back for the caller to check.
        /// </summary>
        public Login IsAuthenticated(string userName) => Single<Login>("SELECT u.UserID, u.UserName, u.FirstName, u.LastName, u.EmailID, u.Password, u.UserTypeId, u.SelectedDateFormat, u.UserGroupID, g.UserGroupName FROM Users u LEFT JOIN UserGroup g ON g.UserGroupID = u.UserGroupID WHERE u.UserName = @p0 AND u.IsDeleted = 0 AND u.StatusForEdit = 1", userName);

        public Login GetAppUserGroupRightBYGroupID(Login objUser)
        {
            // Replaces Rights with the group's right names, sorted, and returns the same object.
            objUser.Rights = Table("SELECT a.RightName FROM UserGroupRight r JOIN ApplicationRight a ON a.ApplicationRightID = r.ApplicationRightID WHERE r.UserGroupID = @p0 ORDER BY a.RightName", objUser.UserGroupID).AsEnumerable().Select(r => (string)r[0]).ToList();
            return objUser;
        }

        /// <summary>
        /// Unlike IsAuthenticated, this ignores StatusForEdit.
        /// </summary>
        public int GetUserID(string userName) => ScalarInt("SELECT UserID FROM Users WHERE UserName = @p0 AND IsDeleted = 0", userName);
    }
}
