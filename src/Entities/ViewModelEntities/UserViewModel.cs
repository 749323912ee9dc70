/*
 * Wraps a list of User records so they travel as one object.
 */
namespace Entities.ViewModelEntities
{
    public class UserViewModel
    {
        public List<User> Users { get; set; }
    }
}
