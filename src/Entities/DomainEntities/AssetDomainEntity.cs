namespace Entities.DomainEntities
{
    public class AssetDomainEntity
    {
        public int AssetID { get; set; }
        public int DocumentID { get; set; }
        public string AssetNumber { get; set; }
        public string AssetName { get; set; }
    }
}
