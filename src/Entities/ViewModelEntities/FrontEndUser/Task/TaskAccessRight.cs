/*
 * Attaches a list of group access rights to one task and draft.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class TaskAccessRight
    {
        public int TaskID { get; set; }
        public int DraftID { get; set; }
        public List<AccessRight> AccessRights { get; set; }
    }
}
