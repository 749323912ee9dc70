/*
 * Links a catalog metadata group to metadata in two forms: IDs packed into one string, and a list
 * of Metadata items.
 */
namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class MetaDataAssociation
    {
        public int CatalogMetadataGroupID { get; set; }
        public string GroupName { get; set; }
        public bool IsActive { get; set; }
        public string MetadataIDs { get; set; }
        public IList<Metadata> MetadataItems { get; set; }
    }
}
