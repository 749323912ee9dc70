using System;
using System.Collections.Generic;

namespace Entities.DomainEntities
{
    public class DocumentMetadataDomainEntity
    {
        public int DocumentID { get; set; }
        public int DraftID { get; set; }
        public int TaskID { get; set; }
        public int UserID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int BUID { get; set; }
        public int CountryID { get; set; }
        public int DepartmentID { get; set; }
        public int DocumentTypeID { get; set; }
        public int FolderID { get; set; }
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
        public DateTime? PublishDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Status { get; set; }
        public bool IsDeleted { get; set; }
        public List<DocumentMetaData> MetadataValues { get; set; }
        public List<AssetDomainEntity> Assets { get; set; }
    }
}
