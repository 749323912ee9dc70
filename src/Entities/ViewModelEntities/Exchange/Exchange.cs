/*
 * Records one exchange entry: the asset, the user and email identity, whether its email was sent,
 * and a nullable creation date.
 */
namespace Entities.ViewModelEntities.Exchange
{
    public class Exchange : EntitiesBase
    {
        public int ExchangeID { get; set; }
        public int AssetID { get; set; }
        public string AssetName { get; set; }
        public string EmailID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public bool EmailSent { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
