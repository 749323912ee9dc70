/*
 * Describes a user group: its name, numeric group type, description and active flag.
 */
namespace Entities.DomainEntities
{
    public class UserGroup
    {
        public int UserGroupID { get; set; }
        public string UserGroupName { get; set; }
        public int UserGroupType { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
