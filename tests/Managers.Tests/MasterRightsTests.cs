using System.Data;
using System.Linq;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
using Entities.ViewModelEntities.Admin.OnLineImage;
using Entities.ViewModelEntities.Admin.UserGroup;
using Managers.Managers.Admin.Masters;
using Managers.Managers.Admin.Users;
using Managers.Managers.LogIn;
using Xunit;

namespace Managers.Tests
{
    public class MasterRightsTests
    {
        private static DataTable Rows(string strColumns, params object[][] args)
        {
            DataTable dtRows = new DataTable();
            foreach (string strColumn in strColumns.Split(','))
            {
                dtRows.Columns.Add(strColumn);
            }
            foreach (object[] objRow in args)
            {
                dtRows.Rows.Add(objRow);
            }
            return dtRows;
        }

        [Fact]
        public void UserGroupsAndRights()
        {
            ManagerFactory objFactory = new ManagerFactory();
            MasterManager objMaster = objFactory.GetManager<MasterManager>();
            int intGroup = objMaster.SaveUserGroup(new UserGroup { UserGroupName = "Editors", IsActive = true });
            objMaster.SaveUserGroup(new UserGroup { UserGroupName = "Old" });
            Assert.Equal("Editors", objMaster.GetAllActiveUserGroup().Single().UserGroupName);
            Assert.Equal(2, objMaster.GetUserGroupList(new ListUserGroup()).UserGroupItems.Count);
            objMaster.SaveAppUserGroupRights(Rows("UserGroupID,ApplicationRightID", new object[] { intGroup, 1 }, new object[] { intGroup, 2 }));
            Assert.Equal(2, objMaster.SaveAppUserGroupRights(Rows("UserGroupID,ApplicationRightID", new object[] { intGroup, 3 }, new object[] { intGroup, 1 })));
            Assert.Equal(new[] { 1, 3 }, objMaster.GetRigthsInUserGroup(intGroup).Select(r => r.ApplicationRightID));
            Assert.Equal(2, objMaster.GetAllAppRights(new ApplicationUserGroup { UserGroupID = intGroup }).Rights.Count(r => r.IsAssigned));
            Assert.Equal(2, objFactory.GetManager<LogInManager>().GetAppUserGroupRightBYGroupID(new Login { UserGroupID = intGroup }).Rights.Count);
        }

        [Fact]
        public void ApproversAndImageSizes()
        {
            ManagerFactory objFactory = new ManagerFactory();
            MasterManager objMaster = objFactory.GetManager<MasterManager>();
            int[] arrUsers = "ann,bob,cid".Split(',').Select(s => objFactory.GetManager<UserManager>().AddADUserIntoDB(new UserManagementViewModelEntities { UserName = s, StatusForEdit = true })).ToArray();
            Approver objNode = new Approver { BUID = 1, CountryID = 1, DepartmentID = 1, DocumentTypeID = 1, ApprovalLevel = 1, UserIDs = arrUsers[0] + "," + arrUsers[1] };
            Assert.Equal(2, objMaster.SaveAssignedApprovers(objNode));
            Assert.Equal(arrUsers.Take(2), objMaster.GetHierarchyForApprovers(objNode).Select(a => a.UserID));
            Assert.Equal("cid", objMaster.GetHierarchyUsers(objNode, true).Single().UserName);
            Assert.Equal(2, objMaster.GetHierarchyUsers(objNode).Count);
            InputParam objPair = new InputParam { BUID = 1, CountryID = 1 };
            Assert.Equal(2, objMaster.SaveOnLineImageSizes(Rows("SizeName,Width,Height", new object[] { "Thumb", 80, 60 }, new object[] { "Web", 800, 600 }), objPair));
            objMaster.EditOnLineImageSizes(Rows("SizeName,Width,Height", new object[] { "Print", 2400, 1800 }), objPair);
            Assert.Equal(1, objMaster.CheckOnlineImage(1, 1));
            Assert.Equal(0, objMaster.CheckOnlineImage(1, 2));
        }
    }
}
