namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class TaskDetail
    {
    }
}
