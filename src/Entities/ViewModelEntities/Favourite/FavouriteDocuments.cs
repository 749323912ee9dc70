namespace Entities.ViewModelEntities.Favourite
{
    public class FavouriteDocuments
    {
    }
}
