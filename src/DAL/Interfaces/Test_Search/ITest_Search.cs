/*
 * Declares search-index data reads that return DataTables: search data per document, all document
 * IDs, distinct metadata, business units per user, and documents filtered by user rights and
 * names. It also declares index deletion per document.
 */
namespace DAL.Interfaces.Test_Search
{
    public interface ITest_Search
    {
        DataTable GETSEARCHDATA(int intDocumentID);
        DataTable GetAllDocIDs();
        DataTable GetDistinctMetaData();
        bool DELETEDOCUMENTINDEX(int intDocumentID);
        DataTable GetBusinessUnitsList(int intUserID);
        DataTable GETDOCUMENTONRIGHTS(int intUserID, string strBUName, string strCountryName, string strBusinessUnitName, string strDocumentTypeName);
    }
}
