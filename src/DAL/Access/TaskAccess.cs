using DAL.Interfaces.FrontEndUser.Task;
using Entities.DomainEntities;
using Entities.ViewModelEntities.FrontEndUser.Task;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class TaskAccess : DataAccessBase, ITaskAccess
    {
        public TaskAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public TaskViewModelEntity.TaskItems GetTaskDetail(TaskViewModelEntity.TaskItems objTaskDetail) => throw new NotImplementedException();
        public string CheckOutTask(string userID, string strMessage) => throw new NotImplementedException();
        public TaskViewModelEntity.TaskItems sortTaskDetail(string userID, string SortBy, string SortOrder, int selectedPage) => throw new NotImplementedException();
        public TaskDetail getTaskByTaskId(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public TaskDetail getCommentsByDocumentId(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public TaskDetail GetTaskApprovalLevelDetaisById(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public TaskDetail GetTaskInfoLevelwise(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public string UpdateIsCheckedOut(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public TaskDetail getCommentsByTaskId(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public TaskDetail GetTaskVesionByID(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public int InsertintotblDocuments(TaskViewModelEntity TaskDetailVME) => throw new NotImplementedException();
        public int UpdateTaskStatus(TaskViewModelEntity TaskDetailVME) => throw new NotImplementedException();
        public IList<EmailApprover> GetApproversForEmail() => throw new NotImplementedException();
        public int SetApproverMailStatus(EmailApprover Approver) => throw new NotImplementedException();
        public TaskDetail GetImageDetails(TaskDetail TaskDetailEntity) => throw new NotImplementedException();
        public int UpdateTaskAccessRights(TaskAccessRight objTask) => throw new NotImplementedException();
        public List<AccessRight> GetAccessRight(int taskId, int documentId = 0, int draftId = 0) => throw new NotImplementedException();
        public IList<AutoPublishTaskEntity> GetTaskListForPublish() => throw new NotImplementedException();
        public int AutoPublishTask(int TaskID, int Type) => throw new NotImplementedException();
        public TaskViewModelEntity.TaskItems GetAssignedDraftUserList(TaskViewModelEntity.TaskItems objTaskDetail) => throw new NotImplementedException();
    }
}
