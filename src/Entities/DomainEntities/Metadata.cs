namespace Entities.DomainEntities
{
    public class Metadata
    {
    }
}
