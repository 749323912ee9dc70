namespace Entities.DomainEntities
{
    public class DocumentMetadataDomainEntity
    {
    }
}
