namespace Entities.ViewModelEntities
{
    public class UserViewModel
    {
    }
}
