using DAL;
using DAL.Interfaces.FrontEndUser.MyProfile;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
namespace Managers.Managers.FrontEndUser.MyProfile
{
    public class MyProfileManager : ManagerBaseGeneric<User>
    {
        public UserManagementViewModelEntities UserGetById(int userid)
        {
            IMyProfileAccess objIMyProfileAccessLayer = DataAccessFactory.GetMyProfileInterface();
            UserManagementViewModelEntities userManagement = new UserManagementViewModelEntities();
            User us = objIMyProfileAccessLayer.UserGetById(userid);
            userManagement.UserId = us.UserID;
            userManagement.UserName = us.UserName;
            userManagement.FirstName = us.FirstName;
            userManagement.LastName = us.LastName;
            userManagement.EmailID = us.EmailID;
            userManagement.StatusForEdit = us.StatusForEdit;
            userManagement.PhoneNo = us.PhoneNo;
            userManagement.Address = us.Address;
            userManagement.SelectedDateFormat = us.SelectedDateFormat;
            return userManagement;
        }

        public int UpdateUserDetails(UserManagementViewModelEntities userViewModelEntity)
        {


            IMyProfileAccess objIMyProfileAccessLayer = DataAccessFactory.GetMyProfileInterface();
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
