namespace Entities.ViewModelEntities.BusinessUnit
{
    public class BusinessUnitItem
    {
    }
}
