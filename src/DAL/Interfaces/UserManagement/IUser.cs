/*
 * Extends IUserManagementAccess with admin and self-service password changes and user-group
 * listing by user type.
 */
namespace DAL.Interfaces.UserManagement
{
    public interface IUser : IUserManagementAccess
    {
        int ChangePassword(int UserId, string password, int updatedby);
        int ChangePasswordByUser(int UserId, string oldPassword, string newPassword);
        IList<UserGroup> GetUserGroupbyUserType(int UserType);
    }
}
