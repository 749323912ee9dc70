namespace Entities.DomainEntities
{
    public class Login
    {
    }
}
