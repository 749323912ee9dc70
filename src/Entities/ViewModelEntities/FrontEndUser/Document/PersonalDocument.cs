/*
 * Holds a user's identifier with a document title, a file name and the file's raw bytes.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class PersonalDocument
    {
        public int UserID { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
    }
}
