/*
 * Contract for listing, searching, loading for edit and updating business units.
 */
namespace DAL.Interfaces.BusinessUnit
{
    public interface IBusinessUnitAccess
    {
        LstBusinessUnitItems GetBusinessUnitList();
        LstBusinessUnitItems SearchBusinessUnit(string strSearch);
        LstBusinessUnitItems EditBusinessUnitList(int intBusinessID);
        int UpdateBusinessUnit(BusinessUnitItem BusinessUnitItem);
    }
}
