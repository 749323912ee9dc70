using DAL.Interfaces.Test_Search;
using System;
using System.Data;

namespace DAL
{
    public class Test_SearchAccess : DataAccessBase, ITest_Search
    {
        public Test_SearchAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public DataTable GETSEARCHDATA(int intDocumentID) => throw new NotImplementedException();
        public DataTable GetAllDocIDs() => throw new NotImplementedException();
        public DataTable GetDistinctMetaData() => throw new NotImplementedException();
        public bool DELETEDOCUMENTINDEX(int intDocumentID) => throw new NotImplementedException();
        public DataTable GetBusinessUnitsList(int intUserID) => throw new NotImplementedException();
        public DataTable GETDOCUMENTONRIGHTS(int intUserID, string strBUName, string strCountryName, string strBusinessUnitName, string strDocumentTypeName) => throw new NotImplementedException();
    }
}
