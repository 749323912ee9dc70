namespace Entities.DomainEntities
{
    public class NewDocumentDomainEntity
    {
        public int CampaignID { get; set; }
        public DocumentMetadataDomainEntity DocumentInfo { get; set; }
        public int DraftID { get; set; }
    }
}
