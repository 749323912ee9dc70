namespace Entities.DomainEntities
{
    public class Folder
    {
    }
}
