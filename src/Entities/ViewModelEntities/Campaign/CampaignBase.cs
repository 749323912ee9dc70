namespace Entities.ViewModelEntities.Campaign
{
    public class CampaignBase : EntitiesBase
    {
    }
}
