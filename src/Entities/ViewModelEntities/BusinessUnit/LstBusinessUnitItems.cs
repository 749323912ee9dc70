namespace Entities.ViewModelEntities.BusinessUnit
{
    public class LstBusinessUnitItems
    {
    }
}
