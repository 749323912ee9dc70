/*
 * Wraps a list of DocumentDetails records as one object.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class DocumentItems
    {
        public List<DocumentDetails> Items { get; set; }
    }
}
