/*
 * Pairs a search text with a list of metadata definitions.
 */
namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class LstMetaData
    {
        public string SearchText { get; set; }
        public IList<Metadata> MetadataItems { get; set; }
    }
}
