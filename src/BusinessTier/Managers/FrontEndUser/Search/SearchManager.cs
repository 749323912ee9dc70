/*
 * Exposes a single test call that fetches an ISearchAccess from DataAccessFactory and returns its
 * int result unchanged.
 */
using DAL;
using DAL.Interfaces.FrontEndUser.Search;
using Entities.DomainEntities;

namespace Managers.Managers.FrontEndUser.Search
{
    public class SearchManager : ManagerBaseGeneric<User>
    {
        public int test()
        {
            ISearchAccess objISearchAccessLayer = DataAccessFactory.GetSearchInterface();
            return objISearchAccessLayer.test();
        }      
    }
}
