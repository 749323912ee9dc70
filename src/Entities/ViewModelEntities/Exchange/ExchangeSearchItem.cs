/*
 * Wraps one free-text search string as a request object.
 */
namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeSearchItem
    {
        public string SearchText { get; set; }
    }
}
