/*
 * Tests favourite folders, support tickets and the search index. The favourites test runs one
 * folder tree through creation, the duplicate-name check, insertion, moving and a cascading
 * delete. The search test grants one approver rights to the seeded business unit and checks which
 * indexed documents that right lets the approver see.
 */
using System.Data;
using System.Linq;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Favourite;
using Entities.ViewModelEntities.Support;
using Managers.Managers.Admin.Users;
using Managers.Managers.FrontEndUser.Document;
using Managers.Managers.FrontEndUser.Favourites;
using Managers.Managers.Support;
using Managers.Managers.Test_Search;
using Xunit;

namespace Managers.Tests
{
    public class FavouriteSupportTests
    {
        readonly ManagerFactory objF = new ManagerFactory();

        [Fact]
        public void FavouriteFoldersHoldMoveAndDropDocuments()
        {
            FavouriteManager F = objF.GetManager<FavouriteManager>();
            int intWork = F.CreateNewFavFolder(new Folder { FolderName = "Work" }, 1).ID;
            int intHome = F.CreateNewFavFolder(new Folder { FolderName = "Home" }, 1).ID;
            int intSub = F.CreateNewFavFolder(new Folder { FolderName = "Sub", ParentFolderID = intWork }, 1).ID;
            // "work" clashes with the existing "Work" of the same user and parent, because names
            // are compared without regard to case. The same name is allowed for user 2.
            Assert.False(F.CreateNewFavFolder(new Folder { FolderName = "work" }, 1).IsSuccess);
            Assert.False(F.RenameFavFolder(new Folder { FolderID = intHome, FolderName = "Work" }, 1).IsSuccess);
            Assert.True(F.CreateNewFavFolder(new Folder { FolderName = "Work" }, 2).IsSuccess);
            F.InsertFavFolderDocument("7,8", "", intSub, 1, "3");
            // Re-adding document 7 to Sub is skipped as a duplicate, so Sub holds documents 7 and
            // 8 and draft 3.
            F.InsertFolderDocumentToFavourite("7", "", intSub, 1);
            FavouriteDocuments objSub = F.GetSubFoldersAndDocuments(new CommonSearchItem { UserID = 1, FolderID = intSub });
            Assert.Equal(3, objSub.Documents.Count);
            Assert.Single(F.GetDraftDocumentList(new CommonSearchItem { UserID = 1 }).Documents);
            // Moves the first favourite and the Sub folder into Home. Moving Home into Sub then
            // fails because Sub is now Home's descendant.
            F.MoveFavFolderDocument(objSub.Documents[0].FavDocumentID.ToString(), intSub.ToString(), intHome, 1);
            Assert.Equal(new[] { "Sub" }, F.GetSubFoldersAndDocuments(new CommonSearchItem { UserID = 1, FolderID = intHome }).Folders.Select(f => f.FolderName));
            Assert.False(F.MoveFavFolderDocument("", intHome.ToString(), intSub, 1).IsSuccess);
            // Deleting Home removes Sub and every favourite inside either folder. No favourites
            // remain, and only Work is left among user 1's folders.
            F.DeleteFavFolder(new Folder { FolderID = intHome }, 1);
            Assert.Empty(F.GetFavouriteItems("1").Items);
            Assert.Equal(1, F.GetAllFavFolder(1).Tables[0].Rows.Count);
        }

        [Fact]
        public void TicketIsRepliedAndListedForItsUserOnly()
        {
            SupportManager S = objF.GetManager<SupportManager>();
            int intTicket = S.AddSupportItem(new Entities.DomainEntities.Support { Subject = "Upload fails", Description = "pdf" }, 1).ID;
            S.AddSupportItem(new Entities.DomainEntities.Support { Subject = "Other" }, 2);
            S.ReplySupportItem(intTicket, 2, "Try again");
            Assert.Equal("Try again", Assert.Single(S.GetSupportDetail(intTicket, 1).Replies).ReplyText);
            // User 1 sees only their own ticket, including the reply written by user 2.
            Assert.Equal(intTicket, Assert.Single(S.GetSupportItemList(new SupportSearchItem(), 1)).SupportID);
        }

        [Fact]
        public void SearchIndexFollowsRights()
        {
            var objSeed = Seed.Submit(objF);
            DocumentMetadataDomainEntity objDoc = objSeed.Doc;
            int intOther = objF.GetManager<DocumentManager>().SaveDocumentInfoInTask(new DocumentMetadataDomainEntity { UserID = objDoc.UserID, Title = "Other", BUID = 99 }).DocumentID;
            // Gives Approver1 rights to the seeded document's business unit only. The other
            // document uses BUID 99.
            objF.GetManager<UserManager>().SaveUserRights(new DataTable { Columns = { "UserID", "BUID" }, Rows = { new object[] { objSeed.Approver1, objDoc.BUID } } });
            Test_SearchManager objSearch = objF.GetManager<Test_SearchManager>();
            Assert.Equal("North", objSearch.GETSEARCHDATA(objDoc.DocumentID).Rows[0]["Value"]);
            objSearch.GETSEARCHDATA(intOther);
            Assert.Equal(2, objSearch.GetAllDocIDs().Rows.Count);
            Assert.Equal("Region", objSearch.GetDistinctMetaData().Rows[0]["MetadataName"]);
            Assert.Equal("Retail", objSearch.GetBusinessUnitsList(objSeed.Approver1).Rows[0]["BusinessUnitName"]);
            // The DataRow holds the id as a long, so the expected id is cast to match. Only the
            // seeded document fits the Retail and Flyer filters.
            Assert.Equal((long)objDoc.DocumentID, ((DataRow)Assert.Single(objSearch.GETDOCUMENTONRIGHTS(objSeed.Approver1, "Retail", "", "", "Flyer").Rows))["DocumentID"]);
            Assert.True(objSearch.DELETEDOCUMENTINDEX(objDoc.DocumentID));
            // Once the index entry is deleted, even empty filters return no rows.
            Assert.Empty(objSearch.GETDOCUMENTONRIGHTS(objSeed.Approver1, "", "", "", "").Rows);
        }
    }
}
