/*
 * Wraps a list of user groups, with the type name qualified because UserGroup names this
 * namespace.
 */
namespace Entities.ViewModelEntities.Admin.UserGroup
{
    public class ListUserGroup
    {
        public IList<DomainEntities.UserGroup> UserGroupItems { get; set; }
    }
}
