namespace Entities.ViewModelEntities.Favourite
{
    public class ResultSet
    {
    }
}
