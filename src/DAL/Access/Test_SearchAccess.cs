/*
 * Supplies data for a document search index. It marks documents indexed or unindexed, returns a
 * document's fields and metadata for indexing, and lists the indexed documents a user may view.
 * Every document query starts from Indexed, which skips deleted documents and turns the
 * organisation IDs into names.
 */
namespace DAL
{
    public class Test_SearchAccess : DataAccessBase, ITest_Search
    {
        public Test_SearchAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        private const string Indexed = "SELECT d.DocumentID, d.Title, b.BusinessUnitName, c.CountryName, p.DepartmentName, t.DocumentTypeName FROM Document d LEFT JOIN BusinessUnit b ON b.BUID = d.BUID LEFT JOIN Country c ON c.CountryID = d.CountryID LEFT JOIN Department p ON p.DepartmentID = d.DepartmentID LEFT JOIN DocumentType t ON t.DocumentTypeID = d.DocumentTypeID WHERE d.IsDeleted = 0 ";

        public DataTable GETSEARCHDATA(int intDocumentID)
        {
            // The flag is set before the read, so a deleted document is still marked indexed even
            // though the query then returns no rows.
            Execute("UPDATE Document SET IsIndexed = 1 WHERE DocumentID = @p0", intDocumentID);
            // Yields one row per metadata value of the document, or a single row with null
            // metadata when it has none.
            return Table("SELECT i.*, m.MetadataName, v.Value FROM (" + Indexed + "AND d.DocumentID = @p0) i LEFT JOIN DocumentMetadata v ON v.DocumentID = i.DocumentID LEFT JOIN Metadata m ON m.MetadataID = v.MetadataID", intDocumentID);
        }

        public DataTable GetAllDocIDs() => Table("SELECT DocumentID FROM Document WHERE IsIndexed = 1 AND IsDeleted = 0 ORDER BY DocumentID");
        public DataTable GetDistinctMetaData() => Table("SELECT DISTINCT m.MetadataID, m.MetadataName FROM DocumentMetadata v JOIN Metadata m ON m.MetadataID = v.MetadataID ORDER BY m.MetadataName");
        /// <summary>
        /// True only when a set flag was actually cleared.
        /// </summary>
        public bool DELETEDOCUMENTINDEX(int intDocumentID) => Execute("UPDATE Document SET IsIndexed = 0 WHERE DocumentID = @p0 AND IsIndexed = 1", intDocumentID) > 0;
        public DataTable GetBusinessUnitsList(int intUserID) => Table("SELECT DISTINCT b.BUID, b.BusinessUnitName FROM UserRights r JOIN BusinessUnit b ON b.BUID = r.BUID WHERE r.UserID = @p0 AND r.CanView = 1 ORDER BY b.BusinessUnitName", intUserID);
        /// <summary>
        /// A UserRights row must match the business unit, and a null country, department or type in
        /// that row matches any value. A null or empty filter argument imposes nothing, but a
        /// document whose joined name is NULL still drops out, because NULL = NULL is not true.
        /// </summary>
        public DataTable GETDOCUMENTONRIGHTS(int intUserID, string strBUName, string strCountryName, string strBusinessUnitName, string strDocumentTypeName) => Table(Indexed + "AND d.IsIndexed = 1 AND EXISTS (SELECT 1 FROM UserRights r WHERE r.UserID = @p0 AND r.CanView = 1 AND r.BUID = d.BUID AND IFNULL(r.CountryID, d.CountryID) = d.CountryID AND IFNULL(r.DepartmentID, d.DepartmentID) = d.DepartmentID AND IFNULL(r.DocumentTypeID, d.DocumentTypeID) = d.DocumentTypeID) AND IFNULL(NULLIF(@p1, ''), b.BusinessUnitName) = b.BusinessUnitName AND IFNULL(NULLIF(@p2, ''), c.CountryName) = c.CountryName AND IFNULL(NULLIF(@p3, ''), b.BusinessUnitName) = b.BusinessUnitName AND IFNULL(NULLIF(@p4, ''), t.DocumentTypeName) = t.DocumentTypeName ORDER BY d.DocumentID", intUserID, strBUName, strCountryName, strBusinessUnitName, strDocumentTypeName);
    }
}
