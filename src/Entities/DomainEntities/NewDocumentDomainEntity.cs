namespace Entities.DomainEntities
{
    /// <summary>
    /// Bundles the data used to create or edit a document: the selected campaign, business unit,
    /// country, department and document type IDs, the current document info, and lookup lists of
    /// countries, departments, types, suppliers, languages, materials, metadata and dropdown
    /// values. It also holds rights, approvers, and the related draft, document and task IDs.
    /// </summary>
    public class NewDocumentDomainEntity
    {
        public int CampaignID { get; set; }
        /// <summary>
        /// DocumentInfo holds one document's details, while Documents holds a list of them.
        /// </summary>
        public DocumentMetadataDomainEntity DocumentInfo { get; set; }
        public int BUID { get; set; }
        public int CountryID { get; set; }
        public int DepartmentID { get; set; }
        public int DocumentTypeID { get; set; }
        public int UserID { get; set; }
        public int DropDownValueID { get; set; }
        public List<CountryDetails> Countries { get; set; }
        public List<DepartmentDetails> Departments { get; set; }
        public List<DocumentType> DocumentTypes { get; set; }
        public List<UserRights> Rights { get; set; }
        public List<Supplier> Suppliers { get; set; }
        public List<LanguageDetail> Languages { get; set; }
        public List<AssetDomainEntity> Materials { get; set; }
        public List<Metadata> MetadataList { get; set; }
        public List<DropDownMaster> DropDownValues { get; set; }
        public int DraftID { get; set; }
        public int DocumentID { get; set; }
        public int TaskID { get; set; }
        public string AssetNumber { get; set; }
        public string SearchText { get; set; }
        public List<User> Approvers { get; set; }
        public List<DocumentMetadataDomainEntity> Documents { get; set; }
    }
}
