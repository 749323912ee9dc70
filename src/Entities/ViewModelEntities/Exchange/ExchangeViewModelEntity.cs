/*
 * Wraps a list of Exchange records so they travel as one object.
 */
namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeViewModelEntity
    {
        public List<Exchange> Items { get; set; }
    }
}
