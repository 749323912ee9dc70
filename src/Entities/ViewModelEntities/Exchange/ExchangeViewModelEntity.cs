namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeViewModelEntity
    {
    }
}
