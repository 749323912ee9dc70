namespace Entities.ViewModelEntities.Favourite
{
    public class CommonSearchItem
    {
    }
}
