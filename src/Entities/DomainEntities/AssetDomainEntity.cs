namespace Entities.DomainEntities
{
    public class AssetDomainEntity
    {
    }
}
