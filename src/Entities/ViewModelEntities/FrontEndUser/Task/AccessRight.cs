namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class AccessRight
    {
    }
}
