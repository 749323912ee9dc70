namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeSearchItem
    {
    }
}
