/*
 * Bundles a sort field, a sort direction, user and folder identifiers, a further identifier and
 * search text into one query object.
 */
namespace Entities.ViewModelEntities.Favourite
{
    public class CommonSearchItem
    {
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
        public int UserID { get; set; }
        public int FolderID { get; set; }
        public int ID { get; set; }
        public string SearchText { get; set; }
    }
}
