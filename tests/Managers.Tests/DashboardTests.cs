/*
 * Tests dashboard lists, notifications and alerts. The constructor, which xUnit runs before each
 * test, builds the data these tests read. It adds a second document titled A that expired
 * yesterday, a comment on its task, and a draft assigned to user 2, and it sets a document to
 * Published. The Once helper checks that each notification kind is listed until marked and is gone
 * after marking.
 */
using System;
using System.Linq;
using Entities.DomainEntities;
using Entities.ViewModelEntities.FrontEndUser.Alert;
using Entities.ViewModelEntities.FrontEndUser.Document;
using Entities.ViewModelEntities.FrontEndUser.Notification;
using Entities.ViewModelEntities.Favourite;
using Managers.Managers.FrontEndUser.Alert;
using Managers.Managers.FrontEndUser.Dashboard;
using Managers.Managers.FrontEndUser.Document;
using Managers.Managers.FrontEndUser.Notification;
using Managers.Managers.FrontEndUser.Search;
using Managers.Managers.FrontEndUser.Workflow;
using Xunit;

namespace Managers.Tests
{
    public class DashboardTests
    {
        readonly ManagerFactory objF = new ManagerFactory();
        readonly int intTask;

        public DashboardTests()
        {
            DocumentMetadataDomainEntity objDoc = Seed.Submit(objF).Doc;
            DocumentManager D = objF.GetManager<DocumentManager>();
            (objDoc.DocumentID, objDoc.Title, objDoc.ExpiryDate) = (0, "A", DateTime.UtcNow.Date.AddDays(-1));
            intTask = D.SaveDocumentInfoInTask(objDoc).TaskID;
            D.SaveDocumentComment(new DocumentViewModelEntity { TaskID = intTask, CommentText = "ok" });
            D.AssignDraftUser(new AssignedDraftUserDomainEntity { DraftID = D.SaveDocumentInfoAsDraft(objDoc).DraftID, UserID = 2 });
            D.UpdateStatus(new DocumentDetails { DocumentID = objDoc.DocumentID, Status = "Published" });
        }

        [Fact]
        public void DashboardShowsTheUsersRowsSortedBothWays()
        {
            DashboardManager objD = objF.GetManager<DashboardManager>();
            // Title A sorts first ascending and Flyer sorts first descending, for both tasks and
            // notifications.
            foreach ((string strOrder, string strFirst) in new[] { ("ASC", "A"), ("DESC", "Flyer") })
            {
                Assert.Equal(strFirst, objD.GetSortedTaskItems("2", "Title", strOrder).TaskList[0].Title);
                Assert.Equal(strFirst, objD.GetSortedNotificationItems("2", "Title", strOrder, 1).NotificationList[0].Title);
            }
            CalendarEvents objToday = new CalendarEvents { UserID = 2, StartDate = DateTime.UtcNow.Date, EndDate = DateTime.UtcNow.Date.AddDays(1) };
            Assert.Equal((2, 2), (objD.GetTaskItems("2").TaskList.Count, objD.GetCalendarEvents(objToday).Count));
            Assert.Equal("ok", Assert.Single(objD.GetUserCommentItems("1").UserCommentList).CommentText);
            Assert.Equal(2, objD.GetCalendarEventInfo(1).AssetList.Count);
            objD.OnTheFly();
            objD.OnTheFly();
            // OnTheFly runs twice above, yet Single requires exactly one expired alert, so a
            // second run must not duplicate it.
            Assert.Equal("Document expired", objD.GetAlertItems("1", 1).AlertList.Single().Message);
            Assert.Equal((2, 2), (objF.GetManager<SearchManager>().test(), objF.GetManager<WorkflowManager>().test()));
            // Deleting document 2 is expected to drop both the task count and the calendar count
            // from 2 to 1.
            objF.GetManager<DocumentManager>().SaveDocumentInfo(new DocumentMetadataDomainEntity { DocumentID = 2, IsDeleted = true });
            Assert.Equal((1, 1), (objD.GetTaskItems("2").TaskList.Count, objD.GetCalendarEvents(objToday).Count));
        }

        /// <summary>
        /// Marks every listed notification and counts the mark results that are not null, which
        /// must equal intCount. A second fetch must then be empty, proving that marking removes
        /// items from the list.
        /// </summary>
        private static void Once(Func<NotificationViewModelEntity.NotificationItems> objGet, Func<string, object> objMark, int intCount)
        {
            Assert.Equal(intCount, objGet().NotificationList.Count(n => objMark(n.NotificationID.ToString()) != null));
            Assert.Empty(objGet().NotificationList);
        }

        [Fact]
        public void EachNotificationIsListedOnce()
        {
            NotificationManager N = objF.GetManager<NotificationManager>();
            Once(N.GetTaskNotificationItems, s => N.UpdateTaskNotificationItems(int.Parse(s), true), 2);
            Once(N.GetDocumentNotificationItems, s => N.UpdateDocumentNotificationItems(int.Parse(s), true), 1);
            Once(N.GetCommentNotification, N.UpdateCommentEmailFlag, 1);
            Once(N.GetVersionNotification, N.UpdateHistoryEmailSentFlag, 2);
            Once(N.GetDraftAssignedNotificationItems, N.UpdateDraftAssignedEmailSentFlag, 1);
            Once(() => N.GetNotificationData("2", new CommonSearchItem()), N.UpdateNotificationTask, 2);
            AlertManager objA = objF.GetManager<AlertManager>();
            // Marks the single alert mail of the constructor's task. Afterwards one alert mail is
            // still expected, and after OnTheFly runs and every listed alert is marked, none
            // remain.
            Assert.True(objA.UpdateAlertMailData(Assert.Single(objA.GetAlertMailData(new AlertViewModelEntity.AlertItems { TaskID = intTask }).AlertList).TaskID, true));
            Assert.Single(objA.GetAlertMail().AlertList);
            objF.GetManager<DashboardManager>().OnTheFly();
            Assert.All(objA.GetAlertMail().AlertList, a => Assert.True(objA.UpdateAlertMailData(a.TaskID, true)));
            Assert.Empty(objA.GetAlertMail().AlertList);
        }
    }
}
