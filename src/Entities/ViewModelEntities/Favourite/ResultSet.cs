namespace Entities.ViewModelEntities.Favourite
{
    public class ResultSet
    {
        public int Result { get; set; }
    }
}
