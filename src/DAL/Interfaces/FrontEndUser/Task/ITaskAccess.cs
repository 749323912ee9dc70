/*
 * Declares front-end task operations: reading task details, comments, approval levels, versions
 * and images, checkout and status updates, approver email tracking, access rights and
 * auto-publishing. Most lookups take a TaskDetail and return one.
 */
namespace DAL.Interfaces.FrontEndUser.Task
{
    public interface ITaskAccess
    {
        TaskViewModelEntity.TaskItems GetTaskDetail(TaskViewModelEntity.TaskItems objTaskDetail);
        string CheckOutTask(string userID, string strMessage);
        TaskViewModelEntity.TaskItems sortTaskDetail(string userID, string SortBy, string SortOrder, int selectedPage);
        TaskDetail getTaskByTaskId(TaskDetail TaskDetailEntity);
        TaskDetail getCommentsByDocumentId(TaskDetail TaskDetailEntity);
        TaskDetail GetTaskApprovalLevelDetaisById(TaskDetail TaskDetailEntity);
        TaskDetail GetTaskInfoLevelwise(TaskDetail TaskDetailEntity);
        string UpdateIsCheckedOut(TaskDetail TaskDetailEntity);
        TaskDetail getCommentsByTaskId(TaskDetail TaskDetailEntity);
        TaskDetail GetTaskVesionByID(TaskDetail TaskDetailEntity);
        int InsertintotblDocuments(TaskViewModelEntity TaskDetailVME);
        int UpdateTaskStatus(TaskViewModelEntity TaskDetailVME);
        /// <summary>
        /// GetApproversForEmail lists EmailApprover items, and SetApproverMailStatus takes one of
        /// them back and returns an int.
        /// </summary>
        IList<EmailApprover> GetApproversForEmail();
        int SetApproverMailStatus(EmailApprover Approver);
        TaskDetail GetImageDetails(TaskDetail TaskDetailEntity);
        int UpdateTaskAccessRights(TaskAccessRight objTask);
        /// <summary>
        /// documentId and draftId default to 0, so a call may pass only the task ID.
        /// </summary>
        List<AccessRight> GetAccessRight(int taskId, int documentId = 0, int draftId = 0);
        IList<AutoPublishTaskEntity> GetTaskListForPublish();
        int AutoPublishTask(int TaskID, int Type);
        TaskViewModelEntity.TaskItems GetAssignedDraftUserList(TaskViewModelEntity.TaskItems objTaskDetail);
    }
}
