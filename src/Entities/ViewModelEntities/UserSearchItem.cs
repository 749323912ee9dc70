/*
 * Wraps one free-text search string as a request object.
 */
namespace Entities.ViewModelEntities
{
    public class UserSearchItem
    {
        public string SearchText { get; set; }
    }
}
