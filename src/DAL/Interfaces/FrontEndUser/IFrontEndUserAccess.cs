/*
 * Declares front-end user queries: a user search and draft user details, each returning a
 * UserViewModel, plus an int test method.
 */
namespace DAL.Interfaces.FrontEndUser
{
    public interface IFrontEndUserAccess
    {
        int test();
        UserViewModel GetAllUsers(UserSearchItem objSearchItem);
        UserViewModel GetDraftUserDetails(NewDocumentDomainEntity objNewDocumentVMEntity);
    }
}
