/*
 * Pairs a metadata ID with its Metadata object.
 */
namespace Entities.ViewModelEntities.Admin
{
    public class DocumentTypeVMEntity
    {
        public int MetadataID { get; set; }
        public Metadata Metadata { get; set; }
    }
}
