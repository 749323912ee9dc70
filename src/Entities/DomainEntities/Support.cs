namespace Entities.DomainEntities
{
    /// <summary>
    /// Holds a support request's ID, owning user ID, subject, description and status as a string.
    /// </summary>
    public class Support : EntitiesBase
    {
        public int SupportID { get; set; }
        public int UserID { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
    }
}
