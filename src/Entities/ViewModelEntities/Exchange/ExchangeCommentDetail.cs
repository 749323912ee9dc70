namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeCommentDetail
    {
    }
}
