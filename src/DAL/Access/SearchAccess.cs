using DAL.Interfaces.FrontEndUser.Search;
using System;

namespace DAL
{
    public class SearchAccess : DataAccessBase, ISearchAccess
    {
        public SearchAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int test() => throw new NotImplementedException();
    }
}
