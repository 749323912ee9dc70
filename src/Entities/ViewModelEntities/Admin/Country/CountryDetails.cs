namespace Entities.ViewModelEntities.Admin.Country
{
    public class CountryDetails
    {
    }
}
