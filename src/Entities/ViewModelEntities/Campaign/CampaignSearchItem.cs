namespace Entities.ViewModelEntities.Campaign
{
    public class CampaignSearchItem
    {
    }
}
