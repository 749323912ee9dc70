namespace Entities.DomainEntities
{
    public class CalendarEvents
    {
    }
}
