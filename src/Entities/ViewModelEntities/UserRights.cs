namespace Entities.ViewModelEntities
{
    public class UserRights
    {
    }
}
