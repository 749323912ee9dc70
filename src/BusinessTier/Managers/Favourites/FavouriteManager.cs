/*
 * Exposes the favourites operations: listing a user's favourite items and documents, creating,
 * renaming and deleting favourite folders, and inserting, moving or deleting documents and folders
 * in them. Every method asks DataAccessFactory for an IFavouritesAccess on each call, hands its
 * arguments on unchanged and returns whatever that layer returns. The class itself declares no
 * fields, so nothing is shared between calls and they need no particular order.
 */
using DAL;
using System.Data;
using DAL.Interfaces.FrontEndUser.Favourites;
using Entities.ViewModelEntities.Favourite;
using Entities.DomainEntities;

namespace Managers.Managers.FrontEndUser.Favourites
{
    public class FavouriteManager : ManagerBaseGeneric<Favourite>
    {
        /// <summary>
        /// Takes the user ID as a string, while the folder methods below take the user as an int.
        /// </summary>
        public FavouriteItems GetFavouriteItems(string userID)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetFavouriteItems(userID);
        }
        /// <summary>
        /// SortBy and SortOrder reach the data layer exactly as the caller gave them; this method
        /// does not inspect them.
        /// </summary>
        public FavouriteItems GetSortedFavouriteItems(string userID, string SortBy, string SortOrder)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetSortedFavouriteItems(userID, SortBy , SortOrder);
        }
        /// <summary>
        /// The search item carries the filter, and the result has the same type that
        /// GetSubFoldersAndDocuments and GetDraftDocumentList return.
        /// </summary>
        public FavouriteDocuments GetFavouriteItemList(CommonSearchItem objSearchItem)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetFavouriteItemList(objSearchItem );
        }
        /// <summary>
        /// Create, rename and delete each take the whole Folder plus the acting user's numeric ID,
        /// and they report the outcome as a ResultSet.
        /// </summary>
        public ResultSet CreateNewFavFolder(Folder objFolder,int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.CreateNewFavFolder(objFolder,UserId);
        }
        public ResultSet RenameFavFolder(Folder objFolder, int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.RenameFavFolder(objFolder, UserId);
        }
        public ResultSet DeleteFavFolder(Folder objFolder, int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.DeleteFavFolder(objFolder, UserId);
        }
        /// <summary>
        /// Document and folder selections arrive as two separate strings, which are passed through
        /// without parsing here.
        /// </summary>
        public ResultSet DeleteFavFolderDocument(string FavDocumentArray, string FavFolderArray, int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.DeleteFavFolderDocument(FavDocumentArray, FavFolderArray, UserId);
        }
        /// <summary>
        /// Takes the same two selection strings as DeleteFavFolderDocument, plus ParentFavFolderId,
        /// and forwards all four unchanged.
        /// </summary>
        public ResultSet MoveFavFolderDocument(string FavDocumentArray, string FavFolderArray,int ParentFavFolderId, int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.MoveFavFolderDocument(FavDocumentArray, FavFolderArray, ParentFavFolderId,UserId);
        }
        /// <summary>
        /// Returns a raw DataSet rather than a typed entity, so callers read the folder rows from
        /// its tables.
        /// </summary>
        public DataSet GetAllFavFolder(int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetAllFavFolder(UserId);
        }

        /// <summary>
        /// DraftDocumentArray defaults to an empty string, so callers with no drafts can omit it;
        /// the default is still passed on explicitly.
        /// </summary>
        public ResultSet InsertFavFolderDocument(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId,string DraftDocumentArray = "" )
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.InsertFavFolderDocument(DocumentArray, FolderArray, ParentFavFolderId, UserId, DraftDocumentArray);
        }

        public FavouriteDocuments GetSubFoldersAndDocuments(CommonSearchItem objSearchItem)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetSubFoldersAndDocuments(objSearchItem);
        }

        public FavouriteDocuments GetDraftDocumentList(CommonSearchItem objSearchItem)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetDraftDocumentList(objSearchItem);
        }

        /// <summary>
        /// Takes the same inputs as InsertFavFolderDocument, minus the draft list.
        /// </summary>
        public ResultSet InsertFolderDocumentToFavourite(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.InsertFolderDocumentToFavourite(DocumentArray, FolderArray, ParentFavFolderId, UserId);

        }
        /// <summary>
        /// Like GetAllFavFolder, this returns an untyped DataSet for the user.
        /// </summary>
        public DataSet GetAllPopUpFavFolder(int UserId)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.GetAllPopUpFavFolder(UserId);
        }

        /// <summary>
        /// Takes the same CommonSearchItem type that the list queries use and returns a ResultSet.
        /// </summary>
        public ResultSet DeleteDraftStatus(CommonSearchItem objSearchItem)
        {
            IFavouritesAccess favouriteAccess = DataAccessFactory.GetFavouritesInterface();
            return favouriteAccess.DeleteDraftStatus(objSearchItem);
        }
    }
}
