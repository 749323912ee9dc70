namespace Entities
{
    public class DocumentMetaData : EntitiesBase
    {
    }
}
