/*
 * Wraps a list of campaigns.
 */
namespace Entities.ViewModelEntities.Campaign
{
    public class CampaignViewModelEntity
    {
        public List<CampaignBase> Campaigns { get; set; }
    }
}
