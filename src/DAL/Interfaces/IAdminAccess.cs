/*
 * Declares admin document-type operations: save, look up by filter or by ID, list, and delete by
 * ID, plus an int test method.
 */
namespace DAL.Interfaces
{
    public interface IAdminAccess
    {
        int test();
        int SaveDocumentType(DocumentType objDocumentType);
        DocumentType GetDocumentTypes(DocumentType objDocumentType);
        IList<DocumentType> GetDocumentTypeList(DocumentType objDocumentType);
        DocumentType GetDocumentTypeByID(int DocumentTypeID);
        int DeleteDocumentType(int DocumentTypeID);
    }
}
