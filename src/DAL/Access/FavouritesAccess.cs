using DAL.Interfaces.FrontEndUser.Favourites;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Favourite;
using System;
using System.Data;

namespace DAL
{
    public class FavouritesAccess : DataAccessBase, IFavouritesAccess
    {
        public FavouritesAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public FavouriteItems GetFavouriteItems(string userID) => throw new NotImplementedException();
        public FavouriteItems GetSortedFavouriteItems(string userID, string SortBy, string SortOrder) => throw new NotImplementedException();
        public FavouriteDocuments GetFavouriteItemList(CommonSearchItem objSearchItem) => throw new NotImplementedException();
        public ResultSet CreateNewFavFolder(Folder objFolder, int UserId) => throw new NotImplementedException();
        public ResultSet RenameFavFolder(Folder objFolder, int UserId) => throw new NotImplementedException();
        public ResultSet DeleteFavFolder(Folder objFolder, int UserId) => throw new NotImplementedException();
        public ResultSet DeleteFavFolderDocument(string FavDocumentArray, string FavFolderArray, int UserId) => throw new NotImplementedException();
        public ResultSet MoveFavFolderDocument(string FavDocumentArray, string FavFolderArray, int ParentFavFolderId, int UserId) => throw new NotImplementedException();
        public DataSet GetAllFavFolder(int UserId) => throw new NotImplementedException();
        public ResultSet InsertFavFolderDocument(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId, string DraftDocumentArray = "") => throw new NotImplementedException();
        public FavouriteDocuments GetSubFoldersAndDocuments(CommonSearchItem objSearchItem) => throw new NotImplementedException();
        public FavouriteDocuments GetDraftDocumentList(CommonSearchItem objSearchItem) => throw new NotImplementedException();
        public ResultSet InsertFolderDocumentToFavourite(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId) => throw new NotImplementedException();
        public DataSet GetAllPopUpFavFolder(int UserId) => throw new NotImplementedException();
        public ResultSet DeleteDraftStatus(CommonSearchItem objSearchItem) => throw new NotImplementedException();
    }
}
