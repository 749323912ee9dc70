/*
 * Keeps folders and documents as two separate lists of the same Favourite type.
 */
namespace Entities.ViewModelEntities.Favourite
{
    public class FavouriteDocuments
    {
        public List<DomainEntities.Favourite> Folders { get; set; }
        public List<DomainEntities.Favourite> Documents { get; set; }
    }
}
