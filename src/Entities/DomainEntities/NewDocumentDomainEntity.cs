namespace Entities.DomainEntities
{
    public class NewDocumentDomainEntity
    {
    }
}
