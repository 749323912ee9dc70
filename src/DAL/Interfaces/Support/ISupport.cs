/*
 * Declares support-ticket operations scoped to a user ID: adding an item, searching, reading one
 * by ID and replying with text. ReplySupportItem returns the view-model Support.
 */
namespace DAL.Interfaces.Support
{
    public interface ISupport
    {
        ResultSet AddSupportItem(Entities.DomainEntities.Support objSupport, int UserId);
        List<Entities.ViewModelEntities.Support.Support> GetSupportItemList(SupportSearchItem objSearchItem, int UserId);
        Entities.ViewModelEntities.Support.Support GetSupportDetail(int SupportId, int UserId);
        Entities.ViewModelEntities.Support.Support ReplySupportItem(int SupportId, int UserId, string ReplyText);
    }
}
