/*
 * Serves document-type administration by handing each call to a MasterAccess built on the same
 * factory. Only test queries the database directly.
 */
namespace DAL
{
    public class AdminAccess : DataAccessBase, IAdminAccess
    {
        private readonly MasterAccess objMasterAccess;

        public AdminAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
            objMasterAccess = new MasterAccess(factory);
        }

        /// <summary>
        /// Counts document types that are not soft-deleted, and gives 0 for an empty table.
        /// </summary>
        public int test() => ScalarInt("SELECT COUNT(*) FROM DocumentType WHERE IsDeleted=0");
        public int SaveDocumentType(DocumentType objDocumentType) => objMasterAccess.SaveDocumentType(objDocumentType);
        public DocumentType GetDocumentTypes(DocumentType objDocumentType) => objMasterAccess.GetDocumentTypeList(objDocumentType);
        /// <summary>
        /// Unwraps the DocumentTypes list from the entity that GetDocumentTypeList returns.
        /// </summary>
        public IList<DocumentType> GetDocumentTypeList(DocumentType objDocumentType) => objMasterAccess.GetDocumentTypeList(objDocumentType).DocumentTypes;
        public DocumentType GetDocumentTypeByID(int DocumentTypeID) => objMasterAccess.GetDocumentTypeByID(DocumentTypeID);
        /// <summary>
        /// Wraps the bare ID in a new DocumentType, because MasterAccess deletes by entity.
        /// </summary>
        public int DeleteDocumentType(int DocumentTypeID) => objMasterAccess.DeleteDocumentType(new DocumentType { DocumentTypeID = DocumentTypeID });
    }
}
