namespace Entities.ViewModelEntities
{
    public class UserSearchItem
    {
    }
}
