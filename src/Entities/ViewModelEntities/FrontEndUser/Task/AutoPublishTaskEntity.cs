/*
 * Pairs a task identifier with an integer Type code.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class AutoPublishTaskEntity
    {
        public int TaskID { get; set; }
        public int Type { get; set; }
    }
}
