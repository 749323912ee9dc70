/*
 * Tests the asset operations of DocumentManager against data from Seed.Submit, covering images,
 * metadata, search, archiving, the cart and public links. Seeded stores the submitted document in
 * objD, attaches one empty image to each asset and returns the fresh asset list. Every test
 * therefore starts with one image per seeded asset. xUnit creates a new instance for each test, so
 * each test has its own ManagerFactory.
 */
using Entities.DomainEntities;
using Managers.Managers.FrontEndUser.Document;
using Xunit;

namespace Managers.Tests
{
    public class AssetTests
    {
        ManagerFactory objF = new ManagerFactory();
        DocumentManager D => objF.GetManager<DocumentManager>();
        DocumentMetadataDomainEntity objD;

        /// <summary>
        /// The asset list is read a second time after the images are saved, so the returned list
        /// reflects those saves.
        /// </summary>
        AssetDomainEntity Seeded()
        {
            objD = Seed.Submit(objF).Doc;
            D.GetAllAssets(new()).AssetList.ForEach(a => D.SaveAssetImages(new() { AssetID = a.AssetID, ImageList = new() { new() } }));
            return D.GetAllAssets(new());
        }

        [Fact]
        public void Images()
        {
            objD = new() { AssetID = Seeded().AssetList[0].AssetID, ImageList = new() { new() } };
            // Two images are expected: the one added by Seeded plus the one saved here.
            Assert.Equal(2, D.SaveAssetImagesNew(objD).ImageList.Count);
            Assert.Equal("North", D.LoadAssetMetaData(objD).MetadataValues[0].Value);
        }

        [Fact]
        public void Search()
        {
            Seeded();
            // Resubmits the seed as a new document with metadata South and one fewer asset. The
            // search on South is then expected to return only AS2.
            objD.DocumentID = 0;
            objD.MetadataValues[0].Value = "South";
            objD.Assets.RemoveAt(0);
            D.SaveDocumentInfoInTask(objD);
            Assert.Single(D.AssetSearchCriteria(new()).MetaDataList);
            Assert.Equal("AS2", Assert.Single(D.AssetSearchInfo(objD).AssetList).AssetName);
        }

        [Fact]
        public void Archive()
        {
            var a = Seeded().AssetList[0];
            a.IsArchived = true;
            D.UpdateIsArchived(a);
            // After the first asset is archived, the assertions expect one active asset and one
            // archived asset.
            Assert.Single(D.GetAllAssets(a).AssetList);
            Assert.Single(D.ArchivedAssetSearchInfo(objD).AssetList);
            a.IsArchived = false;
            // The entity returned by UpdateIsArchived is used as the query, and after unarchiving
            // no archived assets remain.
            Assert.Empty(D.ArchivedGetAllAssets(D.UpdateIsArchived(a)).AssetList);
        }

        [Fact]
        public void Cart()
        {
            Seeded().AssetList.ForEach(a => D.AddToCart(new() { UserID = 1, AssetID = a.AssetID }));
            // Takes the second cart image. Selecting it by ImageID must return its own cart row,
            // and deleting that CartID removes exactly one row.
            var i = D.GetCartImageList(1).ImageList[1];
            Assert.Equal(i.CartID, Assert.Single(D.GetCartImagesByIds("" + i.ImageID, 0, 1)).CartID);
            Assert.Equal(1, D.DeleteFromCart("" + i.CartID, 1, 0));
            Assert.Single(D.GetCartList(new() { UserID = 1 }).AssetList);
            // With an empty id string and a last argument of 1, the call still removes the one
            // remaining cart row.
            Assert.Equal(1, D.DeleteFromCart("", 1, 1));
        }

        [Fact]
        public void PublicUrl()
        {
            Seeded();
            // A public URL created for "2" resolves to exactly one image, with ImageID 2.
            Assert.Equal(2, Assert.Single(D.GetInfoByURL(new() { PublicUrlID = D.CreatePublicUrl("2") }).ImageList).ImageID);
        }
    }
}
