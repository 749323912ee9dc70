namespace Entities.DomainEntities
{
    public class DepartmentDetails : EntitiesBase
    {
    }
}
