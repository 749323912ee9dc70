/*
 * Holds one application right, its name, and whether the group has it assigned.
 */
namespace Entities.ViewModelEntities.Admin.UserGroup
{
    public class RightsInUserGroup
    {
        public int ApplicationRightID { get; set; }
        public string RightName { get; set; }
        public bool IsAssigned { get; set; }
    }
}
