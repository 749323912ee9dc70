namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class TaskViewModelEntity
    {

        public class TaskItems
        {
        }
    }
}
