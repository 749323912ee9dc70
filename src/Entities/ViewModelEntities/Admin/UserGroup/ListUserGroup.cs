namespace Entities.ViewModelEntities.Admin.UserGroup
{
    public class ListUserGroup
    {
    }
}
