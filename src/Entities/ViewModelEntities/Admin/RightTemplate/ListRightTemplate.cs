namespace Entities.ViewModelEntities.Admin.RightTemplate
{
    public class ListRightTemplate
    {
    }
}
