/*
 * Holds one test method, which asks DataAccessFactory for an IWorkflowAccess on each call and
 * returns that layer's int as is.
 */
using DAL;
using DAL.Interfaces.FrontEndUser.Workflow;
using Entities.DomainEntities;

namespace Managers.Managers.FrontEndUser.Workflow
{
    public class WorkflowManager : ManagerBaseGeneric<User>
    {
        public int test()
        {
            IWorkflowAccess objIWorkflowAccessLayer = DataAccessFactory.GetWorkflowInterface();
            return objIWorkflowAccessLayer.test();
        }      
    }
}
