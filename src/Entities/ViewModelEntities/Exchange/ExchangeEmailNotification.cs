/*
 * Holds the exchange and asset identifiers, the asset name, an email address and a user name as
 * one flat record.
 */
namespace Entities.ViewModelEntities.Exchange
{
    public class ExchangeEmailNotification
    {
        public int ExchangeID { get; set; }
        public int AssetID { get; set; }
        public string AssetName { get; set; }
        public string EmailID { get; set; }
        public string UserName { get; set; }
    }
}
