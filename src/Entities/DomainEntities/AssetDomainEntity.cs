/*
 * Carries an asset or image record between layers: identifiers, publish, campaign, cart and
 * archive state, image file data and size, and nested lists.
 */
namespace Entities.DomainEntities
{
    public class AssetDomainEntity
    {
        public string Title { get; set; }
        /// <summary>
        /// Nullable, so a missing publish date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? PublishDate { get; set; }
        public int CampaignID { get; set; }
        public bool InCampaign { get; set; }
        public int AssetID { get; set; }
        public int DocumentID { get; set; }
        public int UserID { get; set; }
        public int ImageID { get; set; }
        public int CartID { get; set; }
        public int PublicUrlID { get; set; }
        public bool IsArchived { get; set; }
        public string ImageName { get; set; }
        public string ImagePath { get; set; }
        /// <summary>
        /// Raw image bytes, kept alongside ImageName and ImagePath.
        /// </summary>
        public byte[] ImageData { get; set; }
        public string SizeName { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// AssetList and ImageList nest the same type, so one instance can hold child assets or
        /// images.
        /// </summary>
        public List<AssetDomainEntity> AssetList { get; set; }
        public List<AssetDomainEntity> ImageList { get; set; }
        public List<DocumentMetaData> MetaDataList { get; set; }
        public string AssetNumber { get; set; }
        public string AssetName { get; set; }
    }
}
