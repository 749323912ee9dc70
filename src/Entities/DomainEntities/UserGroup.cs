namespace Entities.DomainEntities
{
    public class UserGroup
    {
    }
}
