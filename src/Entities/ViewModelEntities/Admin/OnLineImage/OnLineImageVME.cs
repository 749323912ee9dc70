/*
 * Holds online image sizes as an untyped DataTable.
 */
namespace Entities.ViewModelEntities.Admin.OnLineImage
{
    public class OnLineImageVME
    {
        public DataTable OnLineImageSizes { get; set; }
    }
}
