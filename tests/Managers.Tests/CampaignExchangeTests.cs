/*
 * Tests campaign saving, editing and listing, exchange mail handling, and saved searches, all
 * through the managers built by ManagerFactory. The campaign test follows one campaign from draft
 * to a published edit. It checks the draft, status and owner filters that CampaignAccess applies.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Campaign;
using Entities.ViewModelEntities.Exchange;
using Entities.ViewModelEntities.FrontEndUser.Search;
using Managers.Managers.Campaign;
using Managers.Managers.Exchange;
using Managers.Managers.FrontEndUser.Document;
using Xunit;

namespace Managers.Tests
{
    public class CampaignExchangeTests
    {
        readonly ManagerFactory objF = new ManagerFactory();
        DocumentManager D => objF.GetManager<DocumentManager>();

        [Fact]
        public void CampaignIsSavedEditedAndListed()
        {
            int intUser = Seed.Submit(objF).Doc.UserID;
            // The campaign starts as a draft with assets 1 and 2 and one metadata value, North.
            DocumentMetadataDomainEntity objC = D.SaveCampaignInfo(new DocumentMetadataDomainEntity { CampaignName = "Spring", UserID = intUser, IsDraft = true, PublishDate = new System.DateTime(2026, 6, 1), AssetIDs = "1,2", MetadataValues = new List<DocumentMetaData> { new DocumentMetaData { MetadataID = 1, Value = "North" } } });
            Assert.Equal(2, D.GetAllCampainAssetList(new AssetDomainEntity { CampaignID = objC.CampaignID }).AssetList.Count);
            CampaignManager C = objF.GetManager<CampaignManager>();
            CampaignSearchItem objS = new CampaignSearchItem { UserID = intUser, StatusID = 2 };
            Assert.Equal("Spring", Assert.Single(C.GetCampaignDraftList(objS).Campaigns).CampaignName);
            objC.IsDraft = false;
            objC.StatusID = 2;
            objC.AssetIDs = "2";
            objC.CampaignName = "Summer";
            // The edit clears the draft flag, sets status 2, keeps only asset 2 and renames the
            // campaign. This moves it out of the draft list and into the status list queried
            // through objS.StatusID.
            D.SaveCampaignInfoOnEdit(objC);
            Assert.Empty(C.GetCampaignDraftList(objS).Campaigns);
            Assert.Equal("Summer", Assert.Single(C.GetCampaignListByStatusID(objS).Campaigns).CampaignName);
            // The owner gets the campaign back, while any other user id gets null, because the
            // lookup filters on CreatedBy.
            Assert.Equal(("Summer", null), (C.GetCampaignDownloadImage(objC.CampaignID, intUser).CampaignName, C.GetCampaignDownloadImage(objC.CampaignID, intUser + 1)));
            DocumentMetadataDomainEntity objEdit = D.GetCampaignBasicDetailsForEdit(new NewDocumentDomainEntity { CampaignID = objC.CampaignID }).DocumentInfo;
            Assert.Equal(("Summer", "North", objC.PublishDate), (objEdit.CampaignName, objEdit.MetadataValues[0].Value, objEdit.PublishDate));
            // Both assets are still listed for editing, but only the first one is expected to be
            // flagged as in the campaign.
            Assert.Equal(new[] { true, false }, D.GetAllEditCampainAssetList(new AssetDomainEntity { CampaignID = objC.CampaignID }).AssetList.Select(a => a.InCampaign));
        }

        [Fact]
        public void ExchangeMailsAreListedOnce()
        {
            Seed.Submit(objF);
            // Two addresses are given, separated by a comma and a space, and both are expected to
            // be added.
            Assert.Equal(2, D.AddExhangeUsers("1", "a@x.com, b@x.com", 1));
            ExchangeManager X = objF.GetManager<ExchangeManager>();
            X.InsertExchangeComments(new ExchangeCommentDetail { AssetID = 1, EmailID = "a@x.com", CommentText = "Nice" });
            Assert.Equal("Nice", Assert.Single(X.GetAssetExchangeCommentList("1")).CommentText);
            Assert.Single(X.GetExchangeItemList(new ExchangeSearchItem { SearchText = "b@x" }, 1).Items);
            // Marks every pending notification as sent by joining their ExchangeIDs with commas.
            // Two updates are expected, and nothing is pending afterwards.
            Assert.Equal(2, X.UpdateSentEmailExchange(string.Join(",", X.GetExchangeEmailNotification().Select(e => e.ExchangeID))));
            Assert.Empty(X.GetExchangeEmailNotification());
        }

        [Fact]
        public void SearchesAreSavedAndNamesChecked()
        {
            D.SaveAdvanceSearch(new DocumentMetadataDomainEntity { UserID = 1, SearchName = "Flyers", SearchCriteria = "type=1" });
            int intID = D.SaveAdvanceSearch(new DocumentMetadataDomainEntity { UserID = 1, SearchName = "Memos" }).SearchID;
            Assert.Equal(2, D.GetUserSearchList(new SearchList { UserID = 1 }).Searches.Count);
            Assert.Equal("Memos", D.GetUserSearchByID(new SearchVMEntity { SearchID = intID, UserID = 1 }).SearchName);
            // The name check ignores case: "flyers" finds the saved "Flyers" and gives 1, while
            // "New" gives 0.
            Assert.Equal((1, 0), (D.IsSearchNameExists(new SearchVMEntity { UserID = 1, SearchName = "flyers" }), D.IsSearchNameExists(new SearchVMEntity { UserID = 1, SearchName = "New" })));
        }
    }
}
