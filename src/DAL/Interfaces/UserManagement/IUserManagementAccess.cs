namespace DAL.Interfaces.UserManagement
{
    /// <summary>
    /// Declares user administration: adding, updating and deleting users, paged search, lookup by
    /// ID, hierarchy and folder-structure reads, and saving or templating user rights.
    /// </summary>
    public interface IUserManagementAccess
    {
        int AddADUserIntoDB(User arte);
        int UpdateUserDetails(User arte);
        int DeleteUser(int UserId);
        string IsAuthenticated(string userName);
        /// <summary>
        /// Each call returns one page, and the total match count comes back through recordCount as
        /// a double.
        /// </summary>
        List<User> SearchUsers(String sortBy, String Sorder, int PageNo, int pageSize, string UserName, string firstName, string lastName, string email, out double recordCount);
        User UserGetById(int userid);
        List<CustomHirarchy> GetCustomHirarchy();
        List<FolderStructure> GetFolderStructure(int DepatId);
        String InsertControlValue(String Value);
        /// <summary>
        /// Rights arrive as an untyped DataTable, not as UserRights objects.
        /// </summary>
        int SaveUserRights(DataTable dtrights);
        IList<UserRights> GetUserRigths(int UserId);
        int AssignRightsFromRightTemplate(UserRights objUserRight);
        UserViewModel GetAllUsers(UserSearchItem objSearchItem);
    }
}
