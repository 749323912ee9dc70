/*
 * Declares only an int-returning test method for workflow access.
 */
namespace DAL.Interfaces.FrontEndUser.Workflow
{
    public interface IWorkflowAccess
    {
        int test();
    }
}
