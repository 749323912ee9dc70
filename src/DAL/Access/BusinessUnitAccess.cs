/*
 * Lists, searches and updates business units. Every read shares Items, which appends a WHERE tail
 * to a SELECT on BusinessUnit and wraps the rows in LstBusinessUnitItems.
 */
namespace DAL
{
    public class BusinessUnitAccess : DataAccessBase, IBusinessUnitAccess
    {
        public BusinessUnitAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public LstBusinessUnitItems GetBusinessUnitList() => SearchBusinessUnit("");
        /// <summary>
        /// A null search becomes empty, which gives the LIKE pattern '%%' and matches every unit.
        /// GetBusinessUnitList relies on this to list them all.
        /// </summary>
        public LstBusinessUnitItems SearchBusinessUnit(string strSearch) => Items("BusinessUnitName LIKE '%'||@p0||'%'", strSearch ?? "");
        public LstBusinessUnitItems EditBusinessUnitList(int intBusinessID) => Items("BUID=@p0", intBusinessID);
        public int UpdateBusinessUnit(BusinessUnitItem BusinessUnitItem) => Execute("UPDATE BusinessUnit SET BusinessUnitName=@p1, Description=@p2, IsActive=@p3 WHERE BUID=@p0", BusinessUnitItem.BUID, BusinessUnitItem.BusinessUnitName, BusinessUnitItem.Description, BusinessUnitItem.IsActive);

        private LstBusinessUnitItems Items(string strWhere, object objArg) => new LstBusinessUnitItems { BusinessUnitItems = List<BusinessUnitItem>("SELECT * FROM BusinessUnit WHERE " + strWhere, objArg) };
    }
}
