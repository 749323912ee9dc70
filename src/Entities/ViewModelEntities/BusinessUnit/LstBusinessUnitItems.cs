/*
 * Pairs a search text with a list of business unit items.
 */
namespace Entities.ViewModelEntities.BusinessUnit
{
    public class LstBusinessUnitItems
    {
        public string SearchText { get; set; }
        public IList<BusinessUnitItem> BusinessUnitItems { get; set; }
    }
}
