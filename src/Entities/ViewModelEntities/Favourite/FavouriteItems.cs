namespace Entities.ViewModelEntities.Favourite
{
    public class FavouriteItems
    {
    }
}
