namespace Entities.DomainEntities
{
    public class DocTypeTemplate
    {
    }
}
