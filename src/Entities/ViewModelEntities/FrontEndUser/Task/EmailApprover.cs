/*
 * Pairs a task identifier with one email address string.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class EmailApprover
    {
        public int TaskID { get; set; }
        public string EmailID { get; set; }
    }
}
