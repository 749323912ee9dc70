namespace Entities.ViewModelEntities.Exchange
{
    public class Exchange : EntitiesBase
    {
    }
}
