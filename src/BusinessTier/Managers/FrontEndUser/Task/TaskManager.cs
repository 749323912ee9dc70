/*
 * Gathers the task and approval operations and passes each one straight to ITaskAccess, which
 * every method obtains from DataAccessFactory. Reads cover task lists, single tasks, comments,
 * approval levels, versions, images and access rights. Writes cover check-out, status, access
 * rights, document inserts, approver mail status and auto-publishing. Nothing is stored on the
 * instance, so a sequence such as reading approvers for email and then recording their mail status
 * depends on the caller passing each EmailApprover back.
 */
using System;
using DAL;
using DAL.Interfaces.FrontEndUser.Task;
using Entities.DomainEntities;
using Entities.ViewModelEntities.FrontEndUser.Task;
using System.Collections.Generic;
namespace Managers.Managers.FrontEndUser.Task
{
    public class TaskManager : ManagerBaseGeneric<User>
    {
        /// <summary>
        /// Takes and returns TaskItems, so the caller's input values travel in the same object type
        /// as the result.
        /// </summary>
        public TaskViewModelEntity.TaskItems GetTaskDetail(TaskViewModelEntity.TaskItems objTaskDetail)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetTaskDetail(objTaskDetail);
        }
        /// <summary>
        /// Returns the data layer's string as is; userID and strMessage are not checked here.
        /// </summary>
        public string CheckOutTask(string userID, string strMessage)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.CheckOutTask(userID, strMessage);
        }
        /// <summary>
        /// The sort column and direction are raw strings and selectedPage picks the page; all four
        /// go through unchanged.
        /// </summary>
        public TaskViewModelEntity.TaskItems sortTaskDetail(string userID, string SortBy, string SortOrder, int selectedPage)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.sortTaskDetail(userID, SortBy, SortOrder, selectedPage);
        }
        /// <summary>
        /// This method and the TaskDetail lookups that follow take their keys in a TaskDetail and
        /// return a TaskDetail from the data layer.
        /// </summary>
        public TaskDetail getTaskByTaskId(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.getTaskByTaskId(TaskDetailEntity);
        }
        public TaskDetail getCommentsByDocumentId(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.getCommentsByDocumentId(TaskDetailEntity);
        }
        public TaskDetail GetTaskApprovalLevelDetaisById(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetTaskApprovalLevelDetaisById(TaskDetailEntity);
        }
        public TaskDetail GetTaskInfoLevelwise(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetTaskInfoLevelwise(TaskDetailEntity);
        }
        /// <summary>
        /// Unlike its sibling lookups, this returns a string rather than a TaskDetail.
        /// </summary>
        public string UpdateIsCheckedOut(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.UpdateIsCheckedOut(TaskDetailEntity);
        }
        //Get Task Comments By Task Id
        public TaskDetail getCommentsByTaskId(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.getCommentsByTaskId(TaskDetailEntity);
        }
        //Get Task Approval Version Info By Task Id
        public TaskDetail GetTaskVesionByID(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetTaskVesionByID(TaskDetailEntity);
        }
        /// <summary>
        /// Both the insert and UpdateTaskStatus take the whole TaskViewModelEntity and return the
        /// data layer's int.
        /// </summary>
        public int InsertintotblDocuments(TaskViewModelEntity TaskDetailVME)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.InsertintotblDocuments(TaskDetailVME);
        }
        public int UpdateTaskStatus(TaskViewModelEntity TaskDetailVME)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.UpdateTaskStatus(TaskDetailVME);
        }
        /// <summary>
        /// Takes no filter, so the data layer decides which approvers are listed.
        /// </summary>
        public IList<EmailApprover> GetApproversForEmail()
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetApproversForEmail();
        }
        /// <summary>
        /// Takes a single EmailApprover, so a list from GetApproversForEmail has to be handled one
        /// entry at a time.
        /// </summary>
        public int SetApproverMailStatus(EmailApprover Approver)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.SetApproverMailStatus(Approver);
        }
        public TaskDetail GetImageDetails(TaskDetail TaskDetailEntity)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetImageDetails(TaskDetailEntity);
        }

        public int UpdateTaskAccessRights(TaskAccessRight objTask) {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.UpdateTaskAccessRights(objTask);        
        }
        /// <summary>
        /// documentId and draftId default to 0, so a call such as GetAccessRight(5) passes 5, 0 and
        /// 0 to the data layer.
        /// </summary>
        public List<AccessRight> GetAccessRight(int taskId, int documentId = 0, int draftId = 0) {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetAccessRight(taskId, documentId, draftId);        
        }

        public IList<AutoPublishTaskEntity> GetTaskListForPublish()
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetTaskListForPublish();
        }
        
        /// <summary>
        /// TaskID and Type are both forwarded untouched, and the int result is returned as is.
        /// </summary>
        public int AutoPublishTask(int TaskID, int Type)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.AutoPublishTask(TaskID, Type);
        }


        /// <summary>
        /// Like GetTaskDetail, this reuses the TaskItems type for both input and output.
        /// </summary>
        public TaskViewModelEntity.TaskItems GetAssignedDraftUserList(TaskViewModelEntity.TaskItems objTaskDetail)
        {
            ITaskAccess objITaskAccessLayer = DataAccessFactory.GetTaskInterface();
            return objITaskAccessLayer.GetAssignedDraftUserList(objTaskDetail);
        }
    }
}
