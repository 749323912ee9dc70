namespace Entities.DomainEntities
{
    public class DocumentType
    {
    }
}
