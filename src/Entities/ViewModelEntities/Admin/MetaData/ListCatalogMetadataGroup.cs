/*
 * Wraps a list of catalog metadata groups.
 */
namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class ListCatalogMetadataGroup
    {
        public IList<CatalogMetadata> CatalogMetadataGroups { get; set; }
    }
}
