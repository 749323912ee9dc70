namespace Entities.DomainEntities
{
    public class BusinessUnit
    {
    }
}
