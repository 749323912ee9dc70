namespace Entities.ViewModelEntities.Support
{
    public class Support
    {
    }
}
