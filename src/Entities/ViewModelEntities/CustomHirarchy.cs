namespace Entities.ViewModelEntities
{
    public class CustomHirarchy
    {
    }
}
