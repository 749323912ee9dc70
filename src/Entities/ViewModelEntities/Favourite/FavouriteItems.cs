/*
 * Wraps one list of Favourite records as a single object.
 */
namespace Entities.ViewModelEntities.Favourite
{
    public class FavouriteItems
    {
        public List<DomainEntities.Favourite> Items { get; set; }
    }
}
