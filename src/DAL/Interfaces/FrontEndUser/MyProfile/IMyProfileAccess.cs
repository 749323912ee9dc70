/*
 * Declares reading one User by ID and saving its details with an int result.
 */
namespace DAL.Interfaces.FrontEndUser.MyProfile
{
    public interface IMyProfileAccess
    {
        User UserGetById(int userid);
        int UpdateUserDetails(User user);
    }
}
