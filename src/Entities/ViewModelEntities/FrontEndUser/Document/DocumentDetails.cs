namespace Entities.ViewModelEntities.FrontEndUser.Document
{
    public class DocumentDetails
    {
    }
}
