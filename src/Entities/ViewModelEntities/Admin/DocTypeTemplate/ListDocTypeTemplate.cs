namespace Entities.ViewModelEntities.Admin.DocTypeTemplate
{
    public class ListDocTypeTemplate
    {
    }
}
