namespace Entities.DomainEntities
{
    public class Approver
    {
    }
}
