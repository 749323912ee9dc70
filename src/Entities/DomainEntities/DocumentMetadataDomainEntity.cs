using System.Collections.Generic;

namespace Entities.DomainEntities
{
    public class DocumentMetadataDomainEntity
    {
        public int DocumentID { get; set; }
        public int AssetID { get; set; }
        public List<AssetDomainEntity> ImageList { get; set; }
        public List<DocumentMetaData> MetaDataList { get; set; }
    }
}
