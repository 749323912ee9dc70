/*
 * Covers user administration, log-in, profile edits, user rights, drafts and factory transactions,
 * each test starting from its own ManagerFactory. Add creates an active user whose name fields
 * derive from the user name, so "ann" gets FirstName "Fann", LastName "Lann" and password "pw".
 * Several assertions use the literal ID 1 because the first user added in a test is expected to
 * get that ID. Results are read back through UserManager, LogInManager, MyProfileManager and
 * FrontEndUserManager.
 */
using System.Data;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
using Entities.ViewModelEntities.Admin.Country;
using Managers.Managers.Admin.Masters;
using Managers.Managers.Admin.Users;
using Managers.Managers.FrontEndUser;
using Managers.Managers.FrontEndUser.Document;
using Managers.Managers.FrontEndUser.MyProfile;
using Managers.Managers.LogIn;
using Xunit;

namespace Managers.Tests
{
    public class UserTests
    {
        readonly ManagerFactory objF = new ManagerFactory();
        UserManager U => objF.GetManager<UserManager>();
        LogInManager L => objF.GetManager<LogInManager>();

        /// <summary>
        /// Returns the ID that AddADUserIntoDB gives the new user.
        /// </summary>
        int Add(string n, int intGroup = 0) => U.AddADUserIntoDB(new UserManagementViewModelEntities { UserName = n, FirstName = "F" + n, LastName = "L" + n, EmailID = n + "@x", Password = "pw", StatusForEdit = true, UserGroupID = intGroup });

        [Fact]
        public void TransactionRollsBackOrCommits()
        {
            objF.BeginTransaction();
            Assert.True(objF.IsTransactionStarted);
            Add("gone");
            objF.RollbackTransaction();
            objF.BeginTransaction();
            Add("kept");
            objF.CommitTransaction();
            // The rolled-back name is expected to look up as 0, and the committed user is expected
            // to get ID 1.
            Assert.Equal((0, 1), (L.GetUserID("gone"), L.GetUserID("kept")));
        }

        [Fact]
        public void UserAdministration()
        {
            int intAnn = Add("ann"), intBob = Add("bob");
            Add("cid");
            U.UpdateUserDetails(new UserManagementViewModelEntities { UserId = intAnn, FirstName = "Anne", StatusForEdit = true });
            // Only FirstName was supplied, yet LastName is expected to stay "Lann", so the update
            // leaves unset fields unchanged.
            Assert.Equal(("Anne", "Lann"), (U.UserGetById(intAnn).FirstName, U.UserGetById(intAnn).LastName));
            // A wrong current password is expected to return 0 and leave the password as it was;
            // the correct one then returns 1.
            Assert.Equal(0, U.ChangePasswordByUser(intAnn, "wrong", "new"));
            Assert.Equal(1, U.ChangePasswordByUser(intAnn, "pw", "new"));
            U.ChangePassword(intBob, "reset", intAnn);
            // UserManager.IsAuthenticated is expected to return the stored password, which shows
            // both ann's own change and the reset of bob by ann.
            Assert.Equal(("new", "reset"), (U.IsAuthenticated("ann"), U.IsAuthenticated("bob")));
            U.DeleteUser(intBob);
            Assert.Null(L.IsAuthenticated("bob"));
            // Bob is deleted, which leaves ann and cid; sorted by UserName descending with one row
            // per page, page 1 holds cid.
            Assert.Equal("cid", U.SearchUsers("UserName", "desc", 1, 1, "", "", "", "x", out double dblTotal)[0].UserName);
            // The total counts all matching rows, 2, not just the one row on the page.
            Assert.Equal(2, dblTotal);
            Assert.Equal(2, objF.GetManager<FrontEndUserManager>().test());
            Assert.Single(objF.GetManager<FrontEndUserManager>().GetAllUsers(new UserSearchItem { SearchText = "Anne" }).Users);
            Assert.NotEqual("0", U.InsertControlValue("v"));
        }

        [Fact]
        public void ProfileChangesOnlyItsOwnFields()
        {
            MyProfileManager objP = objF.GetManager<MyProfileManager>();
            objP.UpdateUserDetails(new UserManagementViewModelEntities { UserId = Add("ann"), FirstName = "X", Address = "A", PhoneNo = "1", SelectedDateFormat = "d" });
            // Ann is the first user, so she is read back as ID 1.
            UserManagementViewModelEntities o = objP.UserGetById(1);
            // The profile update is expected to ignore FirstName and keep "Fann" while it applies
            // address, phone and date format.
            Assert.Equal(("Fann", "A", "1", "d", false), (o.FirstName, o.Address, o.PhoneNo, o.SelectedDateFormat, o.StatusForEdit));
        }

        [Fact]
        public void UserRightsAreReplaced()
        {
            // Ann is the first user and gets ID 1, so both rows belong to the same user, with
            // BUIDs 1 and 2.
            DataTable objRights = new DataTable { Columns = { "UserID", "BUID" }, Rows = { new object[] { Add("ann"), 1 }, new object[] { 1, 2 } } };
            U.SaveUserRights(objRights);
            objRights.Rows.RemoveAt(0);
            // After the BUID 1 row is removed, the second save is expected to return 1.
            Assert.Equal(1, U.SaveUserRights(objRights));
            // Only BUID 2 is left, so the save is expected to replace the user's rights rather
            // than add to them.
            Assert.Equal(2, Assert.Single(U.GetUserRigths(1)).BUID);
        }

        [Fact]
        public void LogInCarriesGroupRightsAndHierarchy()
        {
            MasterManager M = objF.GetManager<MasterManager>();
            int intGroup = M.SaveUserGroup(new UserGroup { UserGroupName = "Editors", UserGroupType = 2, IsActive = true });
            M.SaveAppUserGroupRights(new DataTable { Columns = { "UserGroupID", "ApplicationRightID" }, Rows = { new object[] { intGroup, 1 } } });
            Assert.Equal(("Editors", 2), (U.UserGetById(Add("ann", intGroup)).UserGroupName, U.UserGetById(1).UserGroupType));
            Assert.Equal(intGroup, Assert.Single(U.GetUserGroupbyUserType(2)).UserGroupID);
            // LogInManager.IsAuthenticated is passed straight on as the group argument, and
            // application right 1 is expected to come back as "Dashboard".
            Assert.Equal(new[] { "Dashboard" }, L.GetAppUserGroupRightBYGroupID(L.IsAuthenticated("ann")).Rights);
            Assert.Null(L.IsAuthenticated("nobody"));
            int intType = M.SaveDocumentType(new DocumentType { DocumentTypeName = "Flyer", Folders = new[] { new Folder { FolderName = "Web" } } });
            int intDept = M.SaveDepartment(new DepartmentDetails { DepartmentName = "Sales", CountryIDs = "" + M.SaveCountry(new CountryDetails { CountryName = "India" }), DocumentTypeIDs = "" + intType });
            // CountryIDs "1" relies on India, the first country saved, getting ID 1.
            M.SaveBusinessUnit(new BusinessUnit { BusinessUnitName = "Retail", CountryIDs = "1", IsActive = true });
            // The hierarchy is expected to list the single document type reached through the
            // active business unit, its country and the department.
            Assert.Equal("Flyer", Assert.Single(U.GetCustomHirarchy()).DocumentTypeName);
            Assert.Equal("Web", Assert.Single(U.GetFolderStructure(intDept)).FolderName);
        }

        [Fact]
        public void DraftUsersAreTheAssignedOnes()
        {
            DocumentManager objD = objF.GetManager<DocumentManager>();
            int intDraft = objD.SaveDocumentInfoAsDraft(new DocumentMetadataDomainEntity { Title = "D", UserID = Add("ann") }).DraftID;
            objD.AssignDraftUser(new AssignedDraftUserDomainEntity { DraftID = intDraft, UserID = 1 });
            // User 1 is ann, so the draft's assigned users are expected to be her alone.
            Assert.Equal("ann", Assert.Single(objF.GetManager<FrontEndUserManager>().GetDraftUserDetails(new NewDocumentDomainEntity { DraftID = intDraft }).Users).UserName);
        }
    }
}
