namespace Entities.DomainEntities
{
    public class AssignedDraftUserDomainEntity
    {
    }
}
