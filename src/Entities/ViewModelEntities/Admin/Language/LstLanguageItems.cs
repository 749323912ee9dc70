/*
 * Pairs a search text with a list of language details.
 */
namespace Entities.ViewModelEntities.Admin.Language
{
    public class LstLanguageItems
    {
        public string SearchText { get; set; }
        public IList<LanguageDetail> LanguageItems { get; set; }
    }
}
