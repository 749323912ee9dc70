using System.Collections.Generic;

namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class TaskViewModelEntity
    {
        public int TaskID { get; set; }
        public int DocumentID { get; set; }
        public int ApprovalLevel { get; set; }
        public string Title { get; set; }

        public class TaskItems
        {
            public List<TaskViewModelEntity> TaskList { get; set; }
        public int UserID { get; set; }
        public string Status { get; set; }

        public class TaskItems
        {
            public int UserID { get; set; }
            public List<TaskDetail> TaskList { get; set; }
        }
    }
}
