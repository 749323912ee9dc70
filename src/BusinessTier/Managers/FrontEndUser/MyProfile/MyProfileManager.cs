/*
 * Maps between the User domain entity and the profile view model in both directions, while the
 * IMyProfileAccess data layer, fetched from DataAccessFactory in each method, does the reads and
 * writes.
 */
using DAL;
using DAL.Interfaces.FrontEndUser.MyProfile;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
namespace Managers.Managers.FrontEndUser.MyProfile
{
    public class MyProfileManager : ManagerBaseGeneric<User>
    {
        /// <summary>
        /// Copies nine fields from the loaded User into a new view model; if the lookup returns
        /// null, the first copy throws a NullReferenceException.
        /// </summary>
        public UserManagementViewModelEntities UserGetById(int userid)
        {
            IMyProfileAccess objIMyProfileAccessLayer = DataAccessFactory.GetMyProfileInterface();
            UserManagementViewModelEntities userManagement = new UserManagementViewModelEntities();
            User objUser = objIMyProfileAccessLayer.UserGetById(userid);
            userManagement.UserId = objUser.UserID;
            userManagement.UserName = objUser.UserName;
            userManagement.FirstName = objUser.FirstName;
            userManagement.LastName = objUser.LastName;
            userManagement.EmailID = objUser.EmailID;
            userManagement.StatusForEdit = objUser.StatusForEdit;
            userManagement.PhoneNo = objUser.PhoneNo;
            userManagement.Address = objUser.Address;
            userManagement.SelectedDateFormat = objUser.SelectedDateFormat;
            return userManagement;
        }

        public int UpdateUserDetails(UserManagementViewModelEntities userViewModelEntity)
        {


            IMyProfileAccess objIMyProfileAccessLayer = DataAccessFactory.GetMyProfileInterface();
            // Only six fields are copied into the new User, so the first name, last name, user
            // name and email in the view model never reach UpdateUserDetails; the int that call
            // returns is passed back unchanged.
            User user = new User();
            user.UserID = userViewModelEntity.UserId;
            user.Address = userViewModelEntity.Address;
            user.PhoneNo = userViewModelEntity.PhoneNo;
            user.StatusForEdit = userViewModelEntity.StatusForEdit;
            user.UpdatedBy = userViewModelEntity.UpdatedBy;
            user.SelectedDateFormat = userViewModelEntity.SelectedDateFormat;
            return objIMyProfileAccessLayer.UpdateUserDetails(user);
        }
    }
}
