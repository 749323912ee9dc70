/*
 * Carries a user ID, a search text and a status ID for campaign searches.
 */
namespace Entities.ViewModelEntities.Campaign
{
    public class CampaignSearchItem
    {
        public int UserID { get; set; }
        public string SearchText { get; set; }
        public int StatusID { get; set; }
    }
}
