using System.Data;
using DAL;
using DAL.Interfaces.Test_Search;
using Entities;

namespace Managers.Managers.Test_Search
{
    /// <summary>
    /// Forwards document search, indexing and rights queries to ITest_Search, fetched from
    /// DataAccessFactory in each method. Most methods return raw DataTables, so callers read rows
    /// and columns by themselves; DELETEDOCUMENTINDEX returns the data layer's bool instead. The
    /// class holds no fields, so the calls can run in any order.
    /// </summary>
    public class Test_SearchManager : ManagerBaseGeneric<DocumentMetaData>
    {
        public DataTable GETSEARCHDATA(int intDocumentID)
        {
            ITest_Search objITest_SearchAccessLayer = DataAccessFactory.GetTest_SearchInterface();
            return objITest_SearchAccessLayer.GETSEARCHDATA(intDocumentID);
        }

        public DataTable GetAllDocIDs()
        {
            ITest_Search objITest_SearchAccessLayer = DataAccessFactory.GetTest_SearchInterface();
            return objITest_SearchAccessLayer.GetAllDocIDs();
        }

        public DataTable GetDistinctMetaData()
        {
            ITest_Search objITest_SearchAccessLayer = DataAccessFactory.GetTest_SearchInterface();
            return objITest_SearchAccessLayer.GetDistinctMetaData();
        }

        /// <summary>
        /// Returns the data layer's bool for the given document ID without changing it.
        /// </summary>
        public bool DELETEDOCUMENTINDEX(int intDocumentID)
        {
            ITest_Search objITest_SearchAccessLayer = DataAccessFactory.GetTest_SearchInterface();
            return objITest_SearchAccessLayer.DELETEDOCUMENTINDEX(intDocumentID);
        }

        public DataTable GetBusinessUnitsList(int intUserID)
        {
            ITest_Search objITest_SearchAccessLayer = DataAccessFactory.GetTest_SearchInterface();
            return objITest_SearchAccessLayer.GetBusinessUnitsList(intUserID);
        }

        /// <summary>
        /// The user ID and four name strings are forwarded as given; this method does not check
        /// them for empty or null values.
        /// </summary>
        public DataTable GETDOCUMENTONRIGHTS(int intUserID, string strBUName, string strCountryName, string strBusinessUnitName, string strDocumentTypeName)
        {
            ITest_Search objITest_SearchAccessLayer = DataAccessFactory.GetTest_SearchInterface();
            return objITest_SearchAccessLayer.GETDOCUMENTONRIGHTS(intUserID, strBUName, strCountryName, strBusinessUnitName, strDocumentTypeName);
        }
    }
}
