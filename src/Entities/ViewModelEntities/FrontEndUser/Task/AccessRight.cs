/*
 * Pairs a user group's identifier and name with separate view and edit flags.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class AccessRight
    {
        public int UserGroupID { get; set; }
        public string UserGroupName { get; set; }
        public bool CanView { get; set; }
        public bool CanEdit { get; set; }
    }
}
