namespace Entities.ViewModelEntities.Favourite
{
    public class ResultSet
    {
        public int Result { get; set; }
        public bool IsSuccess { get; set; }
        public int ID { get; set; }
        public string Message { get; set; }
    }
}
