namespace Entities.ViewModelEntities.FrontEndUser.Search
{
    public class SearchList
    {
    }
}
