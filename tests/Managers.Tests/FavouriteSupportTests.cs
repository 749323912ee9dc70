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
        [Fact]
        public void FavouriteFoldersHoldMoveAndDropDocuments()
        {
            FavouriteManager objFavourites = new ManagerFactory().GetManager<FavouriteManager>();
            int intWork = objFavourites.CreateNewFavFolder(new Folder { FolderName = "Work" }, 1).ID;
            int intHome = objFavourites.CreateNewFavFolder(new Folder { FolderName = "Home" }, 1).ID;
            int intSub = objFavourites.CreateNewFavFolder(new Folder { FolderName = "Sub", ParentFolderID = intWork }, 1).ID;
            Assert.False(objFavourites.CreateNewFavFolder(new Folder { FolderName = "work" }, 1).IsSuccess);
            Assert.False(objFavourites.RenameFavFolder(new Folder { FolderID = intHome, FolderName = "Work" }, 1).IsSuccess);
            Assert.True(objFavourites.CreateNewFavFolder(new Folder { FolderName = "Work" }, 2).IsSuccess);
            objFavourites.InsertFavFolderDocument("7,8", "", intSub, 1, "3");
            objFavourites.InsertFolderDocumentToFavourite("7", "", intSub, 1);
            FavouriteDocuments objSub = objFavourites.GetSubFoldersAndDocuments(new CommonSearchItem { UserID = 1, FolderID = intSub });
            Assert.Equal(3, objSub.Documents.Count);
            Assert.Single(objFavourites.GetDraftDocumentList(new CommonSearchItem { UserID = 1 }).Documents);
            objFavourites.MoveFavFolderDocument(objSub.Documents[0].FavDocumentID.ToString(), intSub.ToString(), intHome, 1);
            Assert.Equal(new[] { "Sub" }, objFavourites.GetSubFoldersAndDocuments(new CommonSearchItem { UserID = 1, FolderID = intHome }).Folders.Select(f => f.FolderName));
            objFavourites.DeleteFavFolder(new Folder { FolderID = intHome }, 1);
            Assert.Empty(objFavourites.GetFavouriteItems("1").Items);
            Assert.Equal(1, objFavourites.GetAllFavFolder(1).Tables[0].Rows.Count);
        }

        [Fact]
        public void TicketIsRepliedAndListedForItsUserOnly()
        {
            SupportManager objSupport = new ManagerFactory().GetManager<SupportManager>();
            int intTicket = objSupport.AddSupportItem(new Entities.DomainEntities.Support { Subject = "Upload fails", Description = "pdf" }, 1).ID;
            objSupport.AddSupportItem(new Entities.DomainEntities.Support { Subject = "Other" }, 2);
            objSupport.ReplySupportItem(intTicket, 2, "Try again");
            Assert.Equal("Try again", Assert.Single(objSupport.GetSupportDetail(intTicket, 1).Replies).ReplyText);
            Assert.Equal(intTicket, Assert.Single(objSupport.GetSupportItemList(new SupportSearchItem(), 1)).SupportID);
        }

        [Fact]
        public void SearchIndexFollowsRights()
        {
            ManagerFactory objF = new ManagerFactory();
            var objSeed = Seed.Submit(objF);
            DocumentMetadataDomainEntity objDoc = objSeed.Doc;
            int intOther = objF.GetManager<DocumentManager>().SaveDocumentInfoInTask(new DocumentMetadataDomainEntity { UserID = objDoc.UserID, Title = "Other", BUID = 99 }).DocumentID;
            objF.GetManager<UserManager>().SaveUserRights(new DataTable { Columns = { "UserID", "BUID" }, Rows = { new object[] { objSeed.Approver1, objDoc.BUID } } });
            Test_SearchManager objSearch = objF.GetManager<Test_SearchManager>();
            Assert.Equal("North", objSearch.GETSEARCHDATA(objDoc.DocumentID).Rows[0]["Value"]);
            objSearch.GETSEARCHDATA(intOther);
            Assert.Equal(2, objSearch.GetAllDocIDs().Rows.Count);
            Assert.Equal("Region", objSearch.GetDistinctMetaData().Rows[0]["MetadataName"]);
            Assert.Equal("Retail", objSearch.GetBusinessUnitsList(objSeed.Approver1).Rows[0]["BusinessUnitName"]);
            Assert.Equal((long)objDoc.DocumentID, ((DataRow)Assert.Single(objSearch.GETDOCUMENTONRIGHTS(objSeed.Approver1, "Retail", "", "", "Flyer").Rows))["DocumentID"]);
            Assert.True(objSearch.DELETEDOCUMENTINDEX(objDoc.DocumentID));
            Assert.Empty(objSearch.GETDOCUMENTONRIGHTS(objSeed.Approver1, "", "", "", "").Rows);
        }
    }
}
