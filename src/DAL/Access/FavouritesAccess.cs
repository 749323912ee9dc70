/*
 * Stores each user's favourites. FavFolder rows form a tree through ParentFavFolderID, and
 * FavDocument rows point at a document, folder or draft and may sit in a favourite folder. Every
 * query filters on the user id passed as @p0. The two base queries are reused with extra clauses
 * appended. Writes return a ResultSet that Done builds from affected-row counts, and creating or
 * renaming a folder first runs NameTaken, whose failure result short-circuits the write through
 * ??.
 */
namespace DAL
{
    public class FavouritesAccess : DataAccessBase, IFavouritesAccess
    {
        public FavouritesAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// The Title column takes the first non-null of the document title, the draft title and the
        /// folder name, so each kind of favourite gets one display title.
        /// </summary>
        private const string Items = "SELECT f.FavDocumentID, f.FavFolderID, f.DocumentID, f.FolderID, f.DraftID, f.CreatedDate, COALESCE(d.Title, r.Title, o.FolderName) AS Title FROM FavDocument f LEFT JOIN Document d ON d.DocumentID = f.DocumentID LEFT JOIN Draft r ON r.DraftID = f.DraftID LEFT JOIN Folder o ON o.FolderID = f.FolderID WHERE f.UserID = @p0 ";
        private const string Folders = "SELECT FavFolderID, ParentFavFolderID, FolderName, CreatedDate, 1 AS IsFolder FROM FavFolder WHERE UserID = @p0 ";

        public FavouriteItems GetFavouriteItems(string userID) => GetSortedFavouriteItems(userID, "CreatedDate", "DESC");

        public FavouriteItems GetSortedFavouriteItems(string userID, string SortBy, string SortOrder)
        {
            // The sort column can only be Title or f.CreatedDate, and any order other than DESC
            // becomes ASC. FavDocumentID breaks ties so that rows with equal keys keep a fixed
            // order.
            string strSort = "Title".Equals(SortBy, StringComparison.OrdinalIgnoreCase) ? "Title" : "f.CreatedDate";
            return new FavouriteItems { Items = List<Favourite>(Items + "ORDER BY " + strSort + ("DESC".Equals(SortOrder, StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC") + ", f.FavDocumentID", userID) };
        }

        public FavouriteDocuments GetFavouriteItemList(CommonSearchItem objSearchItem) => new FavouriteDocuments { Folders = List<Favourite>(Folders + "AND FolderName LIKE '%' || IFNULL(@p1, '') || '%' ORDER BY FolderName", objSearchItem.UserID, objSearchItem.SearchText), Documents = List<Favourite>(Items + "AND IFNULL(COALESCE(d.Title, r.Title, o.FolderName), '') LIKE '%' || IFNULL(@p1, '') || '%' ORDER BY Title", objSearchItem.UserID, objSearchItem.SearchText) };
        public FavouriteDocuments GetSubFoldersAndDocuments(CommonSearchItem objSearchItem) => new FavouriteDocuments { Folders = List<Favourite>(Folders + "AND ParentFavFolderID = @p1 ORDER BY FolderName", objSearchItem.UserID, objSearchItem.FolderID), Documents = List<Favourite>(Items + "AND f.FavFolderID = @p1 ORDER BY Title", objSearchItem.UserID, objSearchItem.FolderID) };
        public FavouriteDocuments GetDraftDocumentList(CommonSearchItem objSearchItem) => new FavouriteDocuments { Documents = List<Favourite>(Items + "AND f.DraftID IS NOT NULL AND IFNULL(r.Title, '') LIKE '%' || IFNULL(@p1, '') || '%' ORDER BY Title", objSearchItem.UserID, objSearchItem.SearchText) };
        public ResultSet DeleteDraftStatus(CommonSearchItem objSearchItem) => Done(Execute("DELETE FROM FavDocument WHERE UserID = @p0 AND DraftID = @p1", objSearchItem.UserID, objSearchItem.ID));
        public ResultSet CreateNewFavFolder(Folder objFolder, int UserId) => NameTaken(objFolder, UserId) ?? Done(1, Insert("INSERT INTO FavFolder (UserID, ParentFavFolderID, FolderName) VALUES (@p0, @p1, @p2)", UserId, objFolder.ParentFolderID, objFolder.FolderName));
        public ResultSet RenameFavFolder(Folder objFolder, int UserId) => NameTaken(objFolder, UserId) ?? Done(Execute("UPDATE FavFolder SET FolderName = @p2 WHERE UserID = @p0 AND FavFolderID = @p1", UserId, objFolder.FolderID, objFolder.FolderName));
        public ResultSet DeleteFavFolder(Folder objFolder, int UserId) => DeleteFavFolderDocument("", objFolder.FolderID.ToString(), UserId);

        /// <summary>
        /// The recursive CTE t starts from the listed folders owned by the user and adds every
        /// folder whose parent is already in t, so it covers whole subtrees. The CTE is evaluated
        /// again by each statement. Favourites are therefore deleted before the folders: if the
        /// folders went first, the second tree would be empty and the favourites inside them would
        /// remain. The explicitly listed favourite ids are removed last, and all three counts are
        /// summed into one result.
        /// </summary>
        public ResultSet DeleteFavFolderDocument(string FavDocumentArray, string FavFolderArray, int UserId)
        {
            string strTree = "WITH RECURSIVE t(ID) AS (SELECT FavFolderID FROM FavFolder WHERE UserID = @p0 AND " + InList("@p1", "FavFolderID") + " UNION SELECT f.FavFolderID FROM FavFolder f JOIN t ON f.ParentFavFolderID = t.ID) ";
            int intDone = Execute(strTree + "DELETE FROM FavDocument WHERE FavFolderID IN t", UserId, FavFolderArray);
            intDone += Execute(strTree + "DELETE FROM FavFolder WHERE FavFolderID IN t", UserId, FavFolderArray);
            return Done(intDone + Execute("DELETE FROM FavDocument WHERE UserID = @p0 AND " + InList("@p1", "FavDocumentID"), UserId, FavDocumentArray));
        }

        public ResultSet MoveFavFolderDocument(string FavDocumentArray, string FavFolderArray, int ParentFavFolderId, int UserId) => Done(Execute("UPDATE FavDocument SET FavFolderID = @p2 WHERE UserID = @p0 AND " + InList("@p1", "FavDocumentID"), UserId, FavDocumentArray, ParentFavFolderId) + Execute("WITH RECURSIVE a(ID) AS (SELECT @p2 UNION SELECT ParentFavFolderID FROM FavFolder JOIN a ON FavFolderID = a.ID) UPDATE FavFolder SET ParentFavFolderID = @p2 WHERE UserID = @p0 AND FavFolderID NOT IN a AND " + InList("@p1", "FavFolderID"), UserId, FavFolderArray, ParentFavFolderId));
        public DataSet GetAllFavFolder(int UserId) => GetAllPopUpFavFolder(UserId);

        /// <summary>
        /// Returns one table with all of the user's favourite folders, ordered by parent and then
        /// by name.
        /// </summary>
        public DataSet GetAllPopUpFavFolder(int UserId)
        {
            DataSet objSet = new DataSet();
            objSet.Tables.Add(Table(Folders + "ORDER BY ParentFavFolderID, FolderName", UserId));
            return objSet;
        }

        public ResultSet InsertFavFolderDocument(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId, string DraftDocumentArray = "") => Done(AddFavourites("DocumentID", DocumentArray, ParentFavFolderId, UserId) + AddFavourites("FolderID", FolderArray, ParentFavFolderId, UserId) + AddFavourites("DraftID", DraftDocumentArray, ParentFavFolderId, UserId));
        public ResultSet InsertFolderDocumentToFavourite(string DocumentArray, string FolderArray, int ParentFavFolderId, int UserId) => InsertFavFolderDocument(DocumentArray, FolderArray, ParentFavFolderId, UserId);

        /// <summary>
        /// json_each('[' || ids || ']') turns a list such as "7,8" into the values 7 and 8, and an
        /// empty string yields no rows. A value already stored in the same column for that user and
        /// folder is skipped, so adding 7,8 and then 7 again leaves two rows. strColumn comes only
        /// from the three literals in InsertFavFolderDocument.
        /// </summary>
        private int AddFavourites(string strColumn, string strIds, int intFolder, int intUser) => Execute("INSERT INTO FavDocument (UserID, FavFolderID, " + strColumn + ") SELECT @p0, @p1, value FROM json_each('[' || @p2 || ']') WHERE value NOT IN (SELECT " + strColumn + " FROM FavDocument WHERE UserID = @p0 AND FavFolderID = @p1 AND " + strColumn + " IS NOT NULL)", intUser, intFolder, strIds);

        private ResultSet NameTaken(Folder objFolder, int intUser) => ScalarInt("SELECT COUNT(*) FROM FavFolder WHERE UserID = @p0 AND ParentFavFolderID = IFNULL((SELECT ParentFavFolderID FROM FavFolder WHERE FavFolderID = @p3), @p1) AND FolderName = @p2 COLLATE NOCASE AND FavFolderID <> @p3", intUser, objFolder.ParentFolderID, objFolder.FolderName, objFolder.FolderID) > 0 ? new ResultSet { Message = "Folder name already exists" } : null;

        /// <summary>
        /// Success means at least one row changed. For example, 0 rows gives IsSuccess false with
        /// the message "0 item(s) done".
        /// </summary>
        private static ResultSet Done(int intRows, int intID = 0) => new ResultSet { IsSuccess = intRows > 0, ID = intID, Message = intRows + " item(s) done" };
    }
}
