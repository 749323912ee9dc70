namespace Entities.ViewModelEntities.Campaign
{
    public class CampaignViewModelEntity
    {
    }
}
