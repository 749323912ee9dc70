/*
 * Holds a catalog metadata group's ID, name and active flag.
 */
namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class CatalogMetadata
    {
        public int CatalogMetadataGroupID { get; set; }
        public string GroupName { get; set; }
        public bool IsActive { get; set; }
    }
}
