/*
 * Declares only an int-returning test method for search access.
 */
namespace DAL.Interfaces.FrontEndUser.Search
{
    public interface ISearchAccess
    {
        int test();
    }
}
