/*
 * Reports an operation's outcome as a success flag, an identifier and a message.
 */
namespace Entities.ViewModelEntities.Favourite
{
    public class ResultSet
    {
        public bool IsSuccess { get; set; }
        public int ID { get; set; }
        public string Message { get; set; }
    }
}
