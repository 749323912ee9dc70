namespace Entities.DomainEntities
{
    /// <summary>
    /// Gathers one document or draft in a single object: campaign fields, business unit and
    /// country, status and draft flags, dates, metadata values, saved-search fields, placement IDs,
    /// file content, checkout state and asset lists.
    /// </summary>
    public class DocumentMetadataDomainEntity
    {
        public int CampaignID { get; set; }
        public string CampaignName { get; set; }
        public string Description { get; set; }
        public int BUID { get; set; }
        public int CountryID { get; set; }
        public int StatusID { get; set; }
        public bool IsDraft { get; set; }
        /// <summary>
        /// Publish and expiry dates are nullable, so an unset date stays null.
        /// </summary>
        public DateTime? PublishDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// AssetIDs holds several asset IDs in one string, while AssetID holds a single one.
        /// </summary>
        public string AssetIDs { get; set; }
        public List<DocumentMetaData> MetadataValues { get; set; }
        public int SearchID { get; set; }
        public string SearchName { get; set; }
        public string SearchCriteria { get; set; }
        public int DocumentID { get; set; }
        public int AssetID { get; set; }
        public List<AssetDomainEntity> ImageList { get; set; }
        public int DraftID { get; set; }
        public int TaskID { get; set; }
        public string Title { get; set; }
        public int DepartmentID { get; set; }
        public int DocumentTypeID { get; set; }
        public int FolderID { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Raw file bytes, kept alongside FileName.
        /// </summary>
        public byte[] FileData { get; set; }
        public string Status { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsCheckedOut { get; set; }
        public int CheckedOutBy { get; set; }
        /// <summary>
        /// Both Assets and ImageList hold AssetDomainEntity lists.
        /// </summary>
        public List<AssetDomainEntity> Assets { get; set; }
    }
}
