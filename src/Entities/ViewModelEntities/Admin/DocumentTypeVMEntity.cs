using System.Collections.Generic;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.MetaData;

namespace Entities.ViewModelEntities.Admin
{
    public class DocumentTypeVMEntity
    {
        public int MetadataID { get; set; }
        public Metadata Metadata { get; set; }
        public List<DropDownMaster> DropDownValues { get; set; }
    }
}
