namespace Entities.DomainEntities
{
    public class NewDocumentDomainEntity
    {
        public int DraftID { get; set; }
    }
}
