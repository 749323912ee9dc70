/*
 * Groups a user identifier with a list of SearchVMEntity records.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Search
{
    public class SearchList
    {
        public int UserID { get; set; }
        public List<SearchVMEntity> Searches { get; set; }
    }
}
