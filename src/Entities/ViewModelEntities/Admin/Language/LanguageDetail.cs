namespace Entities.ViewModelEntities.Admin.Language
{
    public class LanguageDetail
    {
    }
}
