/*
 * Declares login lookups by user name and the loading of group rights into a Login.
 */
namespace DAL.Interfaces.LogIn
{
    public interface ILogInAccess
    {
        Login IsAuthenticated(string userName);
        Login GetAppUserGroupRightBYGroupID(Login objUser);
        int GetUserID(string userName);
    }
}
