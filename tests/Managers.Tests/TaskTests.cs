/*
 * Drives the two-level approval workflow of a freshly seeded submission through the task manager.
 * Every test gets its own class instance and therefore a fresh Seed.Submit document. Level(i)
 * reads the task at approval level i + 1, and Decide records a status on that task. The tests
 * cover approver e-mail, publishing after the last approval, rejection, check-out locking, access
 * rights, and publishing once the publish date has passed.
 */
using Entities.DomainEntities;
using Entities.ViewModelEntities.FrontEndUser.Task;
using Managers.Managers.Admin.Masters;
using Managers.Managers.FrontEndUser.Document;
using Managers.Managers.FrontEndUser.Task;
using Xunit;

namespace Managers.Tests
{
    public class TaskTests
    {
        private readonly ManagerFactory objF = new();
        private readonly DocumentMetadataDomainEntity objDoc;

        public TaskTests() => objDoc = Seed.Submit(objF).Doc;

        private TaskManager T => objF.GetManager<TaskManager>();

        /// <summary>
        /// Items are ordered by level: index 0 is approver1's task and index 1 is approver2's.
        /// </summary>
        private TaskDetail Level(int i) => T.GetTaskInfoLevelwise(new TaskDetail { TaskID = objDoc.TaskID }).Items[i];

        private int Decide(int i, string strStatus = "Approved") => T.UpdateTaskStatus(new TaskViewModelEntity { TaskID = Level(i).TaskID, Status = strStatus });

        /// <summary>
        /// Sets the document's publish date to 1 January of the given year and saves it.
        /// </summary>
        private void PublishOn(int intYear)
        {
            objDoc.PublishDate = new(intYear, 1, 1);
            objF.GetManager<DocumentManager>().UpdateDocumentInfo(objDoc);
        }

        [Fact]
        public void ApprovalPublishes()
        {
            T.SetApproverMailStatus(Assert.Single(T.GetApproversForEmail()));
            // After its mail status is set, the one pending approver is expected to drop out of
            // the e-mail list.
            Assert.Empty(T.GetApproversForEmail());
            Decide(0);
            Decide(1);
            // The status is read from the last level, where publication is expected after both
            // approvals.
            Assert.Equal("Published", Level(1).DocumentStatus);
        }

        [Fact]
        public void RejectionStops()
        {
            Decide(0, "Rejected");
            // Once level 1 is rejected, a decision at level 2 is expected to return 0 rather than
            // take effect.
            Assert.Equal(0, Decide(1));
            Assert.Equal("Rejected", Level(1).DocumentStatus);
        }

        [Fact]
        public void CheckOutLocks()
        {
            TaskDetail objTask = Level(0);
            objTask.IsCheckedOut = true;
            T.UpdateIsCheckedOut(objTask);
            // Checking out as the holder is expected to return the document title, "Flyer".
            Assert.Equal("Flyer", T.CheckOutTask("" + objTask.UserID, ""));
            objTask.UserID = Level(1).UserID;
            // The level 2 user is approver2, so the reply "approver1" names the user who already
            // holds the lock.
            Assert.Equal("approver1", T.UpdateIsCheckedOut(objTask));
            T.UpdateTaskAccessRights(new TaskAccessRight { TaskID = objTask.TaskID, AccessRights = new() { new AccessRight { UserGroupID = objF.GetManager<MasterManager>().SaveUserGroup(new UserGroup { UserGroupName = "Sales Readers" }) } } });
            Assert.Equal("Sales Readers", Assert.Single(T.GetAccessRight(0, objDoc.DocumentID)).UserGroupName);
        }

        [Fact]
        public void DueAutoPublish()
        {
            PublishOn(2999);
            Decide(0);
            Decide(1);
            // With the publish date in 2999, the fully approved task is not yet due for
            // publishing.
            Assert.Empty(T.GetTaskListForPublish());
            PublishOn(2000);
            // Moving the date back to 2000 makes exactly one task due, which is then published.
            T.AutoPublishTask(Assert.Single(T.GetTaskListForPublish()).TaskID, 1);
            Assert.Equal("Published", Level(1).DocumentStatus);
        }
    }
}
