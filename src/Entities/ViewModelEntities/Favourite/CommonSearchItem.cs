namespace Entities.ViewModelEntities.Favourite
{
    public class CommonSearchItem
    {
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
    }
}
