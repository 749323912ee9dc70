using System;

namespace Entities.DomainEntities
{
    public class AssetDomainEntity
    {
        public int DocumentID { get; set; }
        public string Title { get; set; }
        public DateTime? PublishDate { get; set; }
    }
}
