namespace Entities.ViewModelEntities.Support
{
    public class SupportSearchItem
    {
    }
}
