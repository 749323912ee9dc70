/*
 * Declares favourites operations: listing and sorting a user's favourites, creating, renaming and
 * deleting favourite folders, and moving, inserting and deleting documents in them. Folder and
 * document changes return a ResultSet and take the acting user ID. Bulk operations receive
 * document and folder IDs as array strings, not typed lists. GetAllFavFolder and
 * GetAllPopUpFavFolder return raw DataSets.
 */
namespace DAL.Interfaces.FrontEndUser.Favourites
{
    public interface IFavouritesAccess
    {
        FavouriteItems GetFavouriteItems(string userID);
        FavouriteItems GetSortedFavouriteItems(string userID, string SortBy, string SortOrder);
        /// <summary>
        /// Search inputs arrive in a CommonSearchItem, unlike the user-ID string methods above.
        /// </summary>
        FavouriteDocuments GetFavouriteItemList(CommonSearchItem objSearchItem);
        ResultSet CreateNewFavFolder(Folder objFolder, int UserId);
        ResultSet RenameFavFolder(Folder objFolder, int UserId);
        ResultSet DeleteFavFolder(Folder objFolder, int UserId);
        ResultSet DeleteFavFolderDocument(string FavDocumentArray, string FavFolderArray, int UserId);
        ResultSet MoveFavFolderDocument(string FavDocumentArray, string FavFolderArray, int ParentFavFolderId, int UserId);
        DataSet GetAllFavFolder(int UserId);
        /// <summary>
        /// DraftDocumentArray defaults to an empty string, so callers with no drafts can omit it.
        /// </summary>
        ResultSet InsertFavFolderDocument(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId, string DraftDocumentArray = "");
        FavouriteDocuments GetSubFoldersAndDocuments(CommonSearchItem objSearchItem);
        FavouriteDocuments GetDraftDocumentList(CommonSearchItem objSearchItem);
        ResultSet InsertFolderDocumentToFavourite(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId);
        DataSet GetAllPopUpFavFolder(int UserId);
        ResultSet DeleteDraftStatus(CommonSearchItem objSearchItem);
    }
}
