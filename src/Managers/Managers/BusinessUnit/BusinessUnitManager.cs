/*
 * Forwards business-unit list, search, single-id load and update requests to an
 * IBusinessUnitAccess obtained from DataAccessFactory, and returns each result unchanged. Every
 * method gets its own access instance, and the class declares no fields.
 */
using DAL.Interfaces.BusinessUnit;
using Entities.DomainEntities;
using Entities.ViewModelEntities.BusinessUnit;

namespace Managers.Managers.BusinessUnit
{
    public class BusinessUnitManager : ManagerBaseGeneric<User>
    {
        public LstBusinessUnitItems GetBusinessUnitList()
        {
            IBusinessUnitAccess _iBusinessUnitAccess = DataAccessFactory.GetBusinessUnitInterface();
            return _iBusinessUnitAccess.GetBusinessUnitList();
        }

        public LstBusinessUnitItems SearchBusinessUnit(string strSearch)
        {
            IBusinessUnitAccess _iBusinessUnitAccess = DataAccessFactory.GetBusinessUnitInterface();
            return _iBusinessUnitAccess.SearchBusinessUnit(strSearch);
        }

        /// <summary>
        /// Takes a single id but returns the same LstBusinessUnitItems collection type as the list
        /// and search calls.
        /// </summary>
        public LstBusinessUnitItems EditBusinessUnitList(int intBusinessID)
        {
            IBusinessUnitAccess _iBusinessUnitAccess = DataAccessFactory.GetBusinessUnitInterface();
            return _iBusinessUnitAccess.EditBusinessUnitList(intBusinessID);
        }

        public int UpdateBusinessUnit(BusinessUnitItem BusinessUnitItem)
        {
            IBusinessUnitAccess _iBusinessUnitAccess = DataAccessFactory.GetBusinessUnitInterface();
            return _iBusinessUnitAccess.UpdateBusinessUnit(BusinessUnitItem);
        }
    }
}
