using System.Data;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
using Entities.ViewModelEntities.Admin.Country;
using Managers.Managers.Admin.Masters;
using Managers.Managers.Admin.Users;
using Managers.Managers.FrontEndUser;
using Managers.Managers.FrontEndUser.MyProfile;
using Managers.Managers.LogIn;
using Xunit;

namespace Managers.Tests
{
    public class UserTests
    {
        private static int AddUser(UserManager objUsers, string strName) => objUsers.AddADUserIntoDB(new UserManagementViewModelEntities { UserName = strName, FirstName = "F" + strName, LastName = "L" + strName, EmailID = strName + "@x.com", Password = "pw", StatusForEdit = true });

        [Fact]
        public void TransactionRollsBackOrCommits()
        {
            ManagerFactory objFactory = new ManagerFactory();
            UserManager objUsers = objFactory.GetManager<UserManager>();
            objFactory.BeginTransaction();
            Assert.True(objFactory.IsTransactionStarted);
            AddUser(objUsers, "gone");
            objFactory.RollbackTransaction();
            objFactory.BeginTransaction();
            AddUser(objUsers, "kept");
            objFactory.CommitTransaction();
            Assert.Equal(0, objFactory.GetManager<LogInManager>().GetUserID("gone"));
            Assert.NotEqual(0, objFactory.GetManager<LogInManager>().GetUserID("kept"));
        }

        [Fact]
        public void UserAdministration()
        {
            ManagerFactory objFactory = new ManagerFactory();
            UserManager objUsers = objFactory.GetManager<UserManager>();
            int intAnn = AddUser(objUsers, "ann"), intBob = AddUser(objUsers, "bob");
            AddUser(objUsers, "cid");
            objUsers.UpdateUserDetails(new UserManagementViewModelEntities { UserId = intAnn, FirstName = "Anne", StatusForEdit = true });
            UserManagementViewModelEntities objAnn = objUsers.UserGetById(intAnn);
            Assert.Equal(("Anne", "Lann", "ann@x.com"), (objAnn.FirstName, objAnn.LastName, objAnn.EmailID));
            Assert.Equal("pw", objUsers.IsAuthenticated("ann"));
            Assert.Equal(0, objUsers.ChangePasswordByUser(intAnn, "wrong", "new"));
            Assert.Equal(1, objUsers.ChangePasswordByUser(intAnn, "pw", "new"));
            objUsers.ChangePassword(intBob, "reset", intAnn);
            Assert.Equal("reset", objUsers.IsAuthenticated("bob"));
            objUsers.DeleteUser(intBob);
            Assert.Null(objUsers.IsAuthenticated("bob"));
            Assert.Null(objFactory.GetManager<LogInManager>().IsAuthenticated("bob"));
            var objPage = objUsers.SearchUsers("UserName", "desc", 1, 1, "", "", "", "x.com", out double dblTotal);
            Assert.Equal((2d, "cid"), (dblTotal, objPage[0].UserName));
            Assert.Equal(2, objFactory.GetManager<FrontEndUserManager>().test());
            Assert.Single(objFactory.GetManager<FrontEndUserManager>().GetAllUsers(new UserSearchItem { SearchText = "Anne" }).Users);
            Assert.NotEqual("0", objUsers.InsertControlValue("v"));
        }

        [Fact]
        public void ProfileChangesOnlyItsOwnFields()
        {
            ManagerFactory objFactory = new ManagerFactory();
            int intAnn = AddUser(objFactory.GetManager<UserManager>(), "ann");
            MyProfileManager objProfile = objFactory.GetManager<MyProfileManager>();
            objProfile.UpdateUserDetails(new UserManagementViewModelEntities { UserId = intAnn, FirstName = "X", Address = "Street 1", PhoneNo = "123", SelectedDateFormat = "dd/MM/yyyy", StatusForEdit = false });
            UserManagementViewModelEntities objAnn = objProfile.UserGetById(intAnn);
            Assert.Equal(("Fann", "Street 1", "123", "dd/MM/yyyy", false), (objAnn.FirstName, objAnn.Address, objAnn.PhoneNo, objAnn.SelectedDateFormat, objAnn.StatusForEdit));
        }

        [Fact]
        public void UserRightsAreReplaced()
        {
            UserManager objUsers = new ManagerFactory().GetManager<UserManager>();
            int intAnn = AddUser(objUsers, "ann");
            DataTable objRights = new DataTable();
            objRights.Columns.Add("UserID");
            objRights.Columns.Add("BUID");
            objRights.Rows.Add(intAnn, 1);
            objRights.Rows.Add(intAnn, 2);
            objUsers.SaveUserRights(objRights);
            objRights.Rows.RemoveAt(0);
            Assert.Equal(1, objUsers.SaveUserRights(objRights));
            Assert.Equal(2, Assert.Single(objUsers.GetUserRigths(intAnn)).BUID);
        }

        [Fact]
        public void LogInCarriesGroupRightsAndHierarchy()
        {
            ManagerFactory objFactory = new ManagerFactory();
            MasterManager objMasters = objFactory.GetManager<MasterManager>();
            int intGroup = objMasters.SaveUserGroup(new UserGroup { UserGroupName = "Editors", UserGroupType = 2, IsActive = true });
            objMasters.SaveAppUserGroupRights(new DataTable { Columns = { "UserGroupID", "ApplicationRightID" }, Rows = { new object[] { intGroup, 1 } } });
            UserManager objUsers = objFactory.GetManager<UserManager>();
            int intAnn = objUsers.AddADUserIntoDB(new UserManagementViewModelEntities { UserName = "ann", UserGroupID = intGroup, StatusForEdit = true });
            Assert.Equal(("Editors", 2), (objUsers.UserGetById(intAnn).UserGroupName, objUsers.UserGetById(intAnn).UserGroupType));
            Assert.Equal(intGroup, Assert.Single(objUsers.GetUserGroupbyUserType(2)).UserGroupID);
            LogInManager objLogIn = objFactory.GetManager<LogInManager>();
            Assert.Equal(new[] { "Dashboard" }, objLogIn.GetAppUserGroupRightBYGroupID(objLogIn.IsAuthenticated("ann")).Rights);
            Assert.Null(objLogIn.IsAuthenticated("nobody"));
            int intType = objMasters.SaveDocumentType(new DocumentType { DocumentTypeName = "Flyer", Folders = new[] { new Folder { FolderName = "Web" } } });
            int intCountry = objMasters.SaveCountry(new CountryDetails { CountryName = "India" });
            int intDept = objMasters.SaveDepartment(new DepartmentDetails { DepartmentName = "Sales", CountryIDs = "" + intCountry, DocumentTypeIDs = "" + intType });
            objMasters.SaveBusinessUnit(new BusinessUnit { BusinessUnitName = "Retail", CountryIDs = "" + intCountry, IsActive = true });
            Assert.Equal("Flyer", Assert.Single(objUsers.GetCustomHirarchy()).DocumentTypeName);
            Assert.Equal("Web", Assert.Single(objUsers.GetFolderStructure(intDept)).FolderName);
        }
    }
}
