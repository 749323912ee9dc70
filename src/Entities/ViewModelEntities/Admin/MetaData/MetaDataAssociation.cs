namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class MetaDataAssociation
    {
    }
}
