namespace Entities.DomainEntities
{
    public class AssetDomainEntity
    {
        public int AssetID { get; set; }
        public string AssetName { get; set; }
    }
}
