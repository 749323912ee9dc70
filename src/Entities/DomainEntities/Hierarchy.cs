namespace Entities.DomainEntities
{
    public class Hierarchy
    {
    }
}
