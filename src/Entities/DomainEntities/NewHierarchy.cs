namespace Entities.DomainEntities
{
    public class NewHierarchy
    {
    }
}
