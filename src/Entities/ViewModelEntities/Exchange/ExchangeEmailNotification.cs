namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeEmailNotification
    {
    }
}
