using Entities.DomainEntities;
using Entities.ViewModelEntities;

namespace DAL.Interfaces.FrontEndUser
{
    public interface IFrontEndUserAccess
    {
        int test();
        UserViewModel GetAllUsers(UserSearchItem objSearchItem);
        UserViewModel GetDraftUserDetails(NewDocumentDomainEntity objNewDocumentVMEntity);
    }
}
