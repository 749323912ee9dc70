/*
 * Tests admin master data through MasterManager. It covers user groups with application rights,
 * catalog metadata groups whose id order matters, approver assignment over a business-unit
 * hierarchy, and online image sizes keyed by business unit and country. The rights and sizes are
 * passed as DataTables.
 */
using System.Linq;
using Entities.DomainEntities;
using Managers.Managers.Admin.Masters;
using Managers.Managers.Admin.Users;
using Xunit;

namespace Managers.Tests
{
    public class MasterRightsTests
    {
        readonly ManagerFactory objF = new();
        MasterManager M => objF.GetManager<MasterManager>();

        [Fact]
        public void UserGroupsAndRights()
        {
            int intG = M.SaveUserGroup(new() { UserGroupName = "A", IsActive = true });
            M.SaveUserGroup(new() { UserGroupName = "B" });
            // Both rights rows belong to group A, so it ends up with two assigned rights. Only A
            // is active.
            M.SaveAppUserGroupRights(new() { Columns = { "UserGroupID", "ApplicationRightID" }, Rows = { new object[] { intG, 3 }, new object[] { intG, 1 } } });
            Assert.Equal(intG, M.GetAllActiveUserGroup().Single().UserGroupID);
            Assert.Equal(2, M.GetUserGroupList(new()).UserGroupItems.Count);
            Assert.Equal(2, M.GetAllAppRights(new() { UserGroupID = intG }).Rights.Count(r => r.IsAssigned));
        }

        [Fact]
        public void CatalogGroups()
        {
            int intA = M.SaveCatalogMetadata(new() { MetadataName = "A", IsActive = true }), intB = M.SaveCatalogMetadata(new() { MetadataName = "B" });
            Assert.Equal(intA, M.GetCatalogMetaDataList().Single().MetadataID);
            M.SaveCatalogMetadataGroup(new() { GroupName = "G", MetadataIDs = intB + "," + intA });
            // The sequence check depends on order: "B,A" matches the saved group and "A,B" does
            // not.
            Assert.Equal((true, false), (M.IsSequenceExists(intB + "," + intA), M.IsSequenceExists(intA + "," + intB)));
        }

        [Fact]
        public void Approvers()
        {
            "abc".ToList().ForEach(c => objF.GetManager<UserManager>().AddADUserIntoDB(new() { UserName = "" + c }));
            Approver objNode = new() { BUID = 1, CountryID = 1, DepartmentID = 1, DocumentTypeID = 1, UserIDs = "1,2" };
            // The count SaveAssignedApprovers returns must equal the number of hierarchy entries
            // for the node.
            Assert.Equal(M.SaveAssignedApprovers(objNode), M.GetHierarchyForApprovers(objNode).Count);
            // With the flag true, only user c is expected back.
            Assert.Equal("c", M.GetHierarchyUsers(objNode, true).Single().UserName);
            Assert.Single(M.GetHierarchies());
        }

        [Fact]
        public void OnlineImageSizes()
        {
            M.SaveOnLineImageSizes(new() { Columns = { "SizeName", "Width", "Height" }, Rows = { new object[] { "S", 8, 6 }, new object[] { "W", 80, 60 } } }, new() { BUID = 1, CountryID = 1 });
            // Both sizes are saved for business unit 1 and country 1. The check finds 2 for that
            // pair and 0 for country 2.
            Assert.Equal((2, 2, 0), (M.GetALLOnLineImagesSize(new() { BUID = 1, CountryID = 1 }).OnLineImageSizes.Rows.Count, M.CheckOnlineImage(1, 1), M.CheckOnlineImage(1, 2)));
        }
    }
}
