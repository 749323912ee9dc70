using System.Collections.Generic;
using Entities.DomainEntities;

namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class DocumentDetails
    {
        public int DocumentID { get; set; }
        public List<AssetDomainEntity> ImageList { get; set; }
    }
}
