/*
 * Hands user lookups to the front-end user data layer. Each method fetches an IFrontEndUserAccess
 * from DataAccessFactory and returns its result as is, and because the class keeps no fields, the
 * calls are independent.
 */
using DAL;
using DAL.Interfaces.FrontEndUser;
using Entities.DomainEntities;
using Entities.ViewModelEntities;

namespace Managers.Managers.FrontEndUser
{
    public class FrontEndUserManager : ManagerBaseGeneric<User>
    {
        public int test()
        {
            IFrontEndUserAccess objIFrontEndUserAccessLayer = DataAccessFactory.GetFrontEndUserInterface();
            return objIFrontEndUserAccessLayer.test();
        }

        public UserViewModel GetAllUsers(UserSearchItem objSearchItem)
        {
            IFrontEndUserAccess objIFrontEndUserAccessLayer = DataAccessFactory.GetFrontEndUserInterface();
            return objIFrontEndUserAccessLayer.GetAllUsers(objSearchItem);
        }

        /// <summary>
        /// Looks users up from a new-document entity rather than a search item, and returns the
        /// same UserViewModel type as GetAllUsers.
        /// </summary>
        public UserViewModel GetDraftUserDetails(NewDocumentDomainEntity objNewDocumentVMEntity) {
            IFrontEndUserAccess objIFrontEndUserAccessLayer = DataAccessFactory.GetFrontEndUserInterface();
            return objIFrontEndUserAccessLayer.GetDraftUserDetails(objNewDocumentVMEntity);       
        }
    }
}
