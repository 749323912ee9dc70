/*
 * Holds a language's ID, name, code and active flag.
 */
namespace Entities.ViewModelEntities.Admin.Language
{
    public class LanguageDetail
    {
        public int LanguageID { get; set; }
        public string LanguageName { get; set; }
        public string LanguageCode { get; set; }
        public bool IsActive { get; set; }
    }
}
