namespace Entities.ViewModelEntities.Admin.OnLineImage
{
    public class OnLineImageVME
    {
    }
}
