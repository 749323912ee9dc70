/*
 * Holds one named metadata value of a document, keyed by MetadataID.
 */
namespace Entities
{
    public class DocumentMetaData : EntitiesBase
    {
        public int MetadataID { get; set; }
        public string MetadataName { get; set; }
        public string Value { get; set; }
    }
}
