/*
 * Holds a task's identifier, user and status, with a nested TaskItems type pairing a user
 * identifier with TaskDetail records.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class TaskViewModelEntity
    {
        public int TaskID { get; set; }
        public int UserID { get; set; }
        public string Status { get; set; }

        public class TaskItems
        {
            public int UserID { get; set; }
            public List<TaskDetail> TaskList { get; set; }
        }
    }
}
