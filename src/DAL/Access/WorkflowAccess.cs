/*
 * Counts the tasks whose status is Pending, using DataAccessBase's shared SQLite connection.
 */
namespace DAL
{
    public class WorkflowAccess : DataAccessBase, IWorkflowAccess
    {
        public WorkflowAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int test() => ScalarInt("SELECT COUNT(*) FROM Task WHERE Status = 'Pending'");
    }
}
