using System.Collections.Generic;

namespace Entities.DomainEntities
{
    public class NewDocumentDomainEntity
    {
        public int DraftID { get; set; }
        public int DocumentID { get; set; }
        public int TaskID { get; set; }
        public string AssetNumber { get; set; }
        public string SearchText { get; set; }
        public DocumentMetadataDomainEntity DocumentInfo { get; set; }
        public List<User> Approvers { get; set; }
        public List<DocumentMetadataDomainEntity> Documents { get; set; }
    }
}
