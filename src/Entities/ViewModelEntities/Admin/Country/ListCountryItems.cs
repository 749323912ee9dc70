/*
 * Pairs a search text with a list of countries.
 */
namespace Entities.ViewModelEntities.Admin.Country
{
    public class ListCountryItems
    {
        public string SearchText { get; set; }
        public IList<CountryDetails> CountryItems { get; set; }
    }
}
