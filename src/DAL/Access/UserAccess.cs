/*
 * Manages user accounts and their rights: lookup, filtered and paged search, creation, partial
 * updates, soft deletion, password changes and the storing of per-user rights rows. Most reads
 * share SelectUser, which hides soft-deleted users and adds each user's group name and type. The
 * partial class also assigns rights from templates.
 */
namespace DAL
{
    public partial class UserAccess : DataAccessBase, IUser, IMyProfileAccess, IFrontEndUserAccess
    {
        public UserAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        private const string SelectUser = "SELECT u.*, g.UserGroupName, g.UserGroupType FROM Users u LEFT JOIN UserGroup g ON g.UserGroupID = u.UserGroupID WHERE u.IsDeleted = 0 ";

        public int ChangePassword(int UserId, string password, int updatedby) => Execute("UPDATE Users SET Password = @p1, UpdatedBy = @p2, UpdatedDate = CURRENT_TIMESTAMP WHERE UserID = @p0", UserId, password, updatedby);
        /// <summary>
        /// Succeeds only when the stored password equals oldPassword; on a mismatch nothing is
        /// updated and 0 is returned.
        /// </summary>
        public int ChangePasswordByUser(int UserId, string oldPassword, string newPassword) => Execute("UPDATE Users SET Password = @p2, UpdatedBy = @p0, UpdatedDate = CURRENT_TIMESTAMP WHERE UserID = @p0 AND Password = @p1", UserId, oldPassword, newPassword);
        public IList<UserGroup> GetUserGroupbyUserType(int UserType) => List<UserGroup>("SELECT * FROM UserGroup WHERE UserGroupType = @p0 AND IsActive = 1 ORDER BY UserGroupName", UserType);
        public User UserGetById(int userid) => Single<User>(SelectUser + "AND u.UserID = @p0", userid);
        public int test() => ScalarInt("SELECT COUNT(*) FROM Users WHERE IsDeleted = 0");
        /// <summary>
        /// A null SearchText gives the pattern '%%', which lists every user. Matching runs over the
        /// user name, first and last name and email joined by spaces.
        /// </summary>
        public UserViewModel GetAllUsers(UserSearchItem objSearchItem) => new UserViewModel { Users = List<User>(SelectUser + "AND (u.UserName || ' ' || IFNULL(u.FirstName, '') || ' ' || IFNULL(u.LastName, '') || ' ' || IFNULL(u.EmailID, '')) LIKE '%' || IFNULL(@p0, '') || '%' ORDER BY u.UserName", objSearchItem.SearchText) };
        public UserViewModel GetDraftUserDetails(NewDocumentDomainEntity objNewDocumentVMEntity) => new UserViewModel { Users = List<User>(SelectUser + "AND u.UserID IN (SELECT UserID FROM AssignedDraftUser WHERE DraftID = @p0) ORDER BY u.UserName", objNewDocumentVMEntity.DraftID) };
        /// <summary>
        /// A UserGroupID of 0 is stored as NULL, and the new user's ID is returned.
        /// </summary>
        public int AddADUserIntoDB(User arte) => Insert("INSERT INTO Users (UserName, FirstName, LastName, EmailID, Address, PhoneNo, StatusForEdit, CreatedBy, UserTypeId, SelectedDateFormat, UserGroupID, Password) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, NULLIF(@p10, 0), @p11)", arte.UserName, arte.FirstName, arte.LastName, arte.EmailID, arte.Address, arte.PhoneNo, arte.StatusForEdit, arte.CreatedBy, arte.UserTypeId, arte.SelectedDateFormat, arte.UserGroupID, arte.Password);
        /// <summary>
        /// Null fields and a group ID of 0 keep the stored values, but StatusForEdit and UpdatedBy
        /// are always overwritten.
        /// </summary>
        public int UpdateUserDetails(User arte) => Execute("UPDATE Users SET UserName = IFNULL(@p1, UserName), FirstName = IFNULL(@p2, FirstName), LastName = IFNULL(@p3, LastName), EmailID = IFNULL(@p4, EmailID), Address = IFNULL(@p5, Address), PhoneNo = IFNULL(@p6, PhoneNo), StatusForEdit = @p7, SelectedDateFormat = IFNULL(@p8, SelectedDateFormat), UserGroupID = IFNULL(NULLIF(@p9, 0), UserGroupID), UpdatedBy = @p10, UpdatedDate = CURRENT_TIMESTAMP WHERE UserID = @p0", arte.UserID, arte.UserName, arte.FirstName, arte.LastName, arte.EmailID, arte.Address, arte.PhoneNo, arte.StatusForEdit, arte.SelectedDateFormat, arte.UserGroupID, arte.UpdatedBy);
        public int DeleteUser(int UserId) => Execute("UPDATE Users SET IsDeleted = 1, UpdatedDate = CURRENT_TIMESTAMP WHERE UserID = @p0", UserId);
        /// <summary>
        /// Returns the stored password of a non-deleted user whose StatusForEdit is 1, for the
        /// caller to compare, or null when no such user exists.
        /// </summary>
        public string IsAuthenticated(string userName) => (string)Scalar("SELECT Password FROM Users WHERE UserName = @p0 AND IsDeleted = 0 AND StatusForEdit = 1", userName);

        public List<User> SearchUsers(String sortBy, String Sorder, int PageNo, int pageSize, string UserName, string firstName, string lastName, string email, out double recordCount)
        {
            string strWhere = "AND u.UserName LIKE '%' || IFNULL(@p0, '') || '%' AND IFNULL(u.FirstName, '') LIKE '%' || IFNULL(@p1, '') || '%' AND IFNULL(u.LastName, '') LIKE '%' || IFNULL(@p2, '') || '%' AND IFNULL(u.EmailID, '') LIKE '%' || IFNULL(@p3, '') || '%'";
            // Uses the same filters without paging, so the count covers every matching user.
            recordCount = ScalarInt("SELECT COUNT(*) FROM (" + SelectUser + strWhere + ")", UserName, firstName, lastName, email);
            // The sort column must match a listed name, ignoring case, and otherwise falls back to
            // UserName, so only these names reach the SQL text.
            string strSort = Array.Find(new[] { "UserID", "UserName", "FirstName", "LastName", "EmailID" }, c => c.Equals(sortBy, StringComparison.OrdinalIgnoreCase)) ?? "UserName";
            string strOrder = "DESC".Equals(Sorder, StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC";
            // Page 3 with a page size of 20 skips 40 rows; a page of 0 or less is treated as page
            // 1.
            return List<User>(SelectUser + strWhere + " ORDER BY u." + strSort + strOrder + " LIMIT @p4 OFFSET @p5", UserName, firstName, lastName, email, pageSize, (Math.Max(PageNo, 1) - 1) * pageSize);
        }

        /// <summary>
        /// Flattens the hierarchy into one row per path. Because the deleted checks sit in the join
        /// conditions, a deleted department or type yields nulls instead of removing its parent's
        /// row.
        /// </summary>
        public List<CustomHirarchy> GetCustomHirarchy() => List<CustomHirarchy>("SELECT b.BUID, b.BusinessUnitName, c.CountryID, c.CountryName, d.DepartmentID, d.DepartmentName, t.DocumentTypeID, t.DocumentTypeName FROM BusinessUnit b LEFT JOIN BusinessUnitCountry bc ON bc.BUID = b.BUID LEFT JOIN Country c ON c.CountryID = bc.CountryID LEFT JOIN CountryDepartment cd ON cd.CountryID = c.CountryID LEFT JOIN Department d ON d.DepartmentID = cd.DepartmentID AND d.IsDeleted = 0 LEFT JOIN DepartmentDocumentType dt ON dt.DepartmentID = d.DepartmentID LEFT JOIN DocumentType t ON t.DocumentTypeID = dt.DocumentTypeID AND t.IsDeleted = 0 WHERE b.IsActive = 1 ORDER BY b.BusinessUnitName, c.CountryName, d.DepartmentName, t.DocumentTypeName");
        /// <summary>
        /// Each document type of the department appears at least once, with null folder columns
        /// when it has no folders.
        /// </summary>
        public List<FolderStructure> GetFolderStructure(int DepatId) => List<FolderStructure>("SELECT f.FolderID, f.FolderName, f.ParentFolderID, t.DocumentTypeID, t.DocumentTypeName FROM DepartmentDocumentType dt JOIN DocumentType t ON t.DocumentTypeID = dt.DocumentTypeID AND t.IsDeleted = 0 LEFT JOIN Folder f ON f.DocumentTypeID = t.DocumentTypeID AND f.IsDeleted = 0 WHERE dt.DepartmentID = @p0 ORDER BY t.DocumentTypeName, f.FolderID", DepatId);
        public String InsertControlValue(String Value) => Insert("INSERT INTO ControlValue (Value) VALUES (@p0)", Value).ToString();

        public int SaveUserRights(DataTable dtrights)
        {
            string[] strColumns = { "BUID", "CountryID", "DepartmentID", "DocumentTypeID", "FolderID", "CanView", "CanEdit", "CanApprove" };
            int intSaved = 0;
            // Every user in the table has all existing rights cleared before any insert, so
            // several rows for the same user all survive.
            foreach (object objUserID in dtrights.AsEnumerable().Select(r => r["UserID"]).Distinct())
            {
                Execute("DELETE FROM UserRights WHERE UserID = @p0", objUserID);
            }
            foreach (DataRow objRow in dtrights.Rows)
            {
                // Only the rights columns present in the table are written. Example: the columns
                // UserID, BUID and CanView give INSERT INTO UserRights (UserID, BUID, CanView)
                // VALUES (@p0, @p1, @p2).
                string[] strGiven = strColumns.Where(c => dtrights.Columns.Contains(c)).ToArray();
                intSaved += Execute("INSERT INTO UserRights (UserID" + string.Concat(strGiven.Select(c => ", " + c)) + ") VALUES (@p0" + string.Concat(strGiven.Select((c, i) => ", @p" + (i + 1))) + ")", new[] { objRow["UserID"] }.Concat(strGiven.Select(c => objRow[c] == DBNull.Value ? null : objRow[c])).ToArray());
            }
            return intSaved;
        }

        public IList<UserRights> GetUserRigths(int UserId) => List<UserRights>("SELECT * FROM UserRights WHERE UserID = @p0 ORDER BY UserRightID", UserId);
    }
}
