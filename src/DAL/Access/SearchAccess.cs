/*
 * Counts the documents not marked deleted, using DataAccessBase's shared SQLite connection.
 */
namespace DAL
{
    public class SearchAccess : DataAccessBase, ISearchAccess
    {
        public SearchAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int test() => ScalarInt("SELECT COUNT(*) FROM Document WHERE IsDeleted = 0");
    }
}
