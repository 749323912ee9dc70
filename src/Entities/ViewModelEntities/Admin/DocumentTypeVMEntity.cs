namespace Entities.ViewModelEntities.Admin
{
    public class DocumentTypeVMEntity
    {
    }
}
