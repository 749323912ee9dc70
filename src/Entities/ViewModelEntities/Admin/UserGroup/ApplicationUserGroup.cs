/*
 * Pairs a user group ID with its list of rights.
 */
namespace Entities.ViewModelEntities.Admin.UserGroup
{
    public class ApplicationUserGroup
    {
        public int UserGroupID { get; set; }
        public IList<RightsInUserGroup> Rights { get; set; }
    }
}
