namespace Entities.ViewModelEntities
{
    public class FolderStructure
    {
    }
}
