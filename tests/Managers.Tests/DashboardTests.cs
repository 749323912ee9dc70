using System;
using System.Linq;
using Entities.ViewModelEntities.FrontEndUser.Notification;
using Managers.Managers.FrontEndUser.Alert;
using Managers.Managers.FrontEndUser.Dashboard;
using Managers.Managers.FrontEndUser.Document;
using Managers.Managers.FrontEndUser.Notification;
using Xunit;

namespace Managers.Tests;

public class DashboardTests
{
    ManagerFactory objF = new();
    int intTask;

    public DashboardTests()
    {
        var s = Seed.Submit(objF);
        var D = objF.GetManager<DocumentManager>();
        (s.Doc.DocumentID, s.Doc.Title) = (0, "A");
        intTask = D.SaveDocumentInfoInTask(s.Doc).TaskID;
        D.SaveDocumentComment(new() { TaskID = intTask, CommentText = "ok" });
        D.AssignDraftUser(new() { DraftID = D.SaveDocumentInfoAsDraft(s.Doc).DraftID, UserID = 2 });
        D.UpdateStatus(new() { DocumentID = s.Doc.DocumentID, Status = "Published" });
    }

    [Fact]
    public void DashboardSorts()
    {
        var objD = objF.GetManager<DashboardManager>();
        foreach (var (strOrder, strFirst) in new[] { ("ASC", "A"), ("DESC", "Flyer") })
        {
            Assert.Equal(strFirst, objD.GetSortedTaskItems("2", "Title", strOrder).TaskList[0].Title);
            Assert.Equal(strFirst, objD.GetSortedNotificationItems("2", "Title", strOrder, 1).NotificationList[0].Title);
        }
    }

    void Once(Func<NotificationViewModelEntity.NotificationItems> get, Func<string, object> mark, int intN) => Assert.Equal((intN, 0), (get().NotificationList.Count(n => mark("" + n.NotificationID) is {}), get().NotificationList.Count));

    [Fact]
    public void MailsListedOnce()
    {
        var N = objF.GetManager<NotificationManager>();
        Once(N.GetTaskNotificationItems, s => N.UpdateTaskNotificationItems(int.Parse(s), true), 2);
        Once(N.GetDocumentNotificationItems, s => N.UpdateDocumentNotificationItems(int.Parse(s), true), 1);
        Once(N.GetCommentNotification, N.UpdateCommentEmailFlag, 1);
        Once(N.GetVersionNotification, N.UpdateHistoryEmailSentFlag, 2);
        Once(N.GetDraftAssignedNotificationItems, N.UpdateDraftAssignedEmailSentFlag, 1);
        Once(() => N.GetNotificationData("2", new()), N.UpdateNotificationTask, 2);
        var objA = objF.GetManager<AlertManager>();
        Assert.True(objA.UpdateAlertMailData(Assert.Single(objA.GetAlertMailData(new() { TaskID = intTask }).AlertList).TaskID, true));
        Assert.Single(objA.GetAlertMail().AlertList);
    }
}
