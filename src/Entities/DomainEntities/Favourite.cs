namespace Entities.DomainEntities
{
    public class Favourite : EntitiesBase
    {
    }
}
