/*
 * Replaces all of a user's rights with a right template's rows, inserting by column position with
 * a fresh ID.
 */
namespace DAL
{
    public partial class UserAccess
    {
        public int AssignRightsFromRightTemplate(UserRights objUserRight) => Execute("DELETE FROM UserRights WHERE UserID=@p0; INSERT INTO UserRights SELECT NULL,@p0,BUID,CountryID,DepartmentID,DocumentTypeID,FolderID,CanView,CanEdit,CanApprove FROM RightTemplateRight WHERE RightTemplateID=@p1", objUserRight.UserID, objUserRight.RightTemplateID);
    }
}
