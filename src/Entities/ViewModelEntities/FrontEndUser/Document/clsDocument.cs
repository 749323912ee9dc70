/*
 * Holds a document identifier, a user identifier, a title, a file name and the file's raw bytes.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class clsDocument
    {
        public int DocumentID { get; set; }
        public int UserID { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
    }
}
