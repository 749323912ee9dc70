using DAL.Interfaces.BusinessUnit;
using Entities.ViewModelEntities.BusinessUnit;
using System;

namespace DAL
{
    public class BusinessUnitAccess : DataAccessBase, IBusinessUnitAccess
    {
        public BusinessUnitAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public LstBusinessUnitItems GetBusinessUnitList() => throw new NotImplementedException();
        public LstBusinessUnitItems SearchBusinessUnit(string strSearch) => throw new NotImplementedException();
        public LstBusinessUnitItems EditBusinessUnitList(int intBusinessID) => throw new NotImplementedException();
        public int UpdateBusinessUnit(BusinessUnitItem BusinessUnitItem) => throw new NotImplementedException();
    }
}
