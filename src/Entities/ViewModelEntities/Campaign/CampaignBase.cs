/*
 * Holds a campaign's name, description, scope, status, draft flag, date range, creator and images.
 */
namespace Entities.ViewModelEntities.Campaign
{
    public class CampaignBase : EntitiesBase
    {
        public int CampaignID { get; set; }
        public string CampaignName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// BUID and CountryID are nullable, so a campaign may leave either scope unset.
        /// </summary>
        public int? BUID { get; set; }
        public int? CountryID { get; set; }
        public int StatusID { get; set; }
        public bool IsDraft { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int CreatedBy { get; set; }
        public List<AssetDomainEntity> Images { get; set; }
    }
}
