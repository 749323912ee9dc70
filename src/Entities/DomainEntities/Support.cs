namespace Entities.DomainEntities
{
    public class Support : EntitiesBase
    {
    }
}
