namespace Entities.DomainEntities
{
    /// <summary>
    /// Pairs a draft ID with one assigned user ID.
    /// </summary>
    public class AssignedDraftUserDomainEntity
    {
        public int DraftID { get; set; }
        public int UserID { get; set; }
    }
}
