namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class DropDownMaster
    {
    }
}
