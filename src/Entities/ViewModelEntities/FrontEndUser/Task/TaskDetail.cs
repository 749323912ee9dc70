/*
 * Flattens a task's identifiers, approval level and level count, user, two status strings,
 * checkout flag, title, version, comment, and asset and image references into one record.
 */
namespace Entities.ViewModelEntities.FrontEndUser.Task
{
    public class TaskDetail
    {
        public int TaskID { get; set; }
        public int DocumentID { get; set; }
        public int DraftID { get; set; }
        public int ApprovalLevel { get; set; }
        public int TotalLevels { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string Status { get; set; }
        public string DocumentStatus { get; set; }
        public bool IsCheckedOut { get; set; }
        public string Title { get; set; }
        public int Version { get; set; }
        public string CommentText { get; set; }
        public int AssetID { get; set; }
        public string AssetName { get; set; }
        public int ImageID { get; set; }
        public string ImageName { get; set; }
        /// <summary>
        /// Self-referencing list, so a TaskDetail can hold further TaskDetail records to any depth.
        /// </summary>
        public List<TaskDetail> Items { get; set; }
    }
}
