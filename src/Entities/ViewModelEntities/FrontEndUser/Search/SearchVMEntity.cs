namespace Entities.ViewModelEntities.FrontEndUser.Search
{
    public class SearchVMEntity
    {
    }
}
