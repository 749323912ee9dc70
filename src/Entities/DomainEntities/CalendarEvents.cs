namespace Entities.DomainEntities
{
    /// <summary>
    /// Describes one calendar entry for a user and a document: a title, an event type string, and
    /// start and end dates that cannot be null.
    /// </summary>
    public class CalendarEvents
    {
        public int UserID { get; set; }
        public int DocumentID { get; set; }
        public string Title { get; set; }
        public string EventType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
