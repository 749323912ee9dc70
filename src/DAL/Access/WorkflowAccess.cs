using DAL.Interfaces.FrontEndUser.Workflow;
using System;

namespace DAL
{
    public class WorkflowAccess : DataAccessBase, IWorkflowAccess
    {
        public WorkflowAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int test() => throw new NotImplementedException();
    }
}
