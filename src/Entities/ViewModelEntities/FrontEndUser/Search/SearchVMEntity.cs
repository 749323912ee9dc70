/*
 * Holds one search record: search and user identifiers, a name, and criteria stored as text.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Search
{
    public class SearchVMEntity
    {
        public int SearchID { get; set; }
        public int UserID { get; set; }
        public string SearchName { get; set; }
        public string SearchCriteria { get; set; }
    }
}
