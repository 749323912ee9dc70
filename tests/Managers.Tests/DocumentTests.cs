/*
 * Tests the document lifecycle through DocumentManager. It covers drafts from save through edit,
 * assignment and deletion, the approval chain of a submitted document, per-user sorted document
 * lists, and personal documents. Each test builds its own data, either through Seed.Submit or by
 * direct saves.
 */
using System.Linq;
using Entities.DomainEntities;
using Entities.ViewModelEntities.FrontEndUser.Document;
using Managers.Managers.FrontEndUser.Document;
using Xunit;

namespace Managers.Tests
{
    public class DocumentTests
    {
        readonly ManagerFactory objF = new ManagerFactory();
        DocumentManager D => objF.GetManager<DocumentManager>();

        [Fact]
        public void DraftLife()
        {
            var objDoc = D.SaveDocumentInfoAsDraft(Seed.Submit(objF).Doc);
            objDoc.Title = "B";
            // The DraftID returned by UpdateDraftInfo becomes the key for every later draft lookup
            // in this test.
            var objEdit = new NewDocumentDomainEntity { DraftID = D.UpdateDraftInfo(objDoc).DraftID };
            Assert.Equal("B", D.GetDraftDetailsForEdit(objEdit).DocumentInfo.Title);
            Assert.Equal("North", D.GetDraftMetaDataDetails(objDoc).MetadataValues[0].Value);
            Assert.Equal(1, D.AssignDraftUser(new AssignedDraftUserDomainEntity { DraftID = objEdit.DraftID, UserID = 2 }));
            D.DeleteDraftInfo(objEdit.DraftID);
            // After deletion, the edit lookup returns null DocumentInfo rather than failing.
            Assert.Null(D.GetDraftDetailsForEdit(objEdit).DocumentInfo);
        }

        [Fact]
        public void SubmittedForApproval()
        {
            var s = Seed.Submit(objF);
            var objDoc = new DocumentDetails { DocumentID = s.Doc.DocumentID, TaskID = s.Doc.TaskID, Status = "Approved" };
            // A submitted document has two approval levels: the first approver is Pending and the
            // second is Waiting.
            Assert.Equal(new[] { (s.Approver1, "Pending"), (s.Approver2, "Waiting") }, D.GetTaskApprovalLevelDetaisById(objDoc).Items.Select(t => (t.UserID, t.Status)));
            D.SaveDocumentComment(new DocumentViewModelEntity { TaskID = s.Doc.TaskID, CommentText = "ok" });
            Assert.Single(D.getCommentsByDocumentId(objDoc).Comments);
            Assert.Equal("Approved", D.UpdateStatus(objDoc));
            s.Doc.Title = "V2";
            D.UpdateDocumentInfo(s.Doc);
            // Updating the document adds a version, and the second version holds the new title.
            Assert.Equal("V2", D.GetTaskVesionByID(objDoc).Items[1].Title);
        }

        [Fact]
        public void ListsSorted()
        {
            // Two documents belong to user 1 and one to user 9. The list for "1" therefore has two
            // items, with A first ascending and B first descending.
            foreach (var (intUser, strTitle) in new[] { (1, "A"), (1, "B"), (9, "Z") })
            {
                D.SaveDocumentInfo(new DocumentMetadataDomainEntity { UserID = intUser, Title = strTitle });
            }
            Assert.Equal("A", D.GetSortedDocumentItems("1", "Title", "ASC").Items[0].Title);
            Assert.Equal("B", D.GetSortedDocumentItems("1", "Title", "DESC").Items[0].Title);
            Assert.Equal(2, D.GetDocumentItems("1").Items.Count);
        }

        [Fact]
        public void PersonalDocuments()
        {
            // The id returned by SavePersonalDocument is used with the same UserID to load and
            // delete the document.
            var objDoc = new clsDocument { UserID = 5, DocumentID = D.SavePersonalDocument(new PersonalDocument { UserID = 5, Title = "N" }) };
            Assert.Equal("N", D.GetPersonalDocumentDetails(objDoc).Title);
            D.DeletePersonalDocument(objDoc);
            Assert.Null(D.GetPersonalDocumentDetails(objDoc));
        }
    }
}
