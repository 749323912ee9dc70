/*
 * Turns user administration requests into calls on the IUser data access interface, which it gets
 * from DataAccessFactory. Create and update copy chosen fields from a
 * UserManagementViewModelEntities into a new User. The lookup by id maps a User back into that
 * view model. The remaining methods forward their arguments and return the access layer's result
 * as is. A fresh IUser is fetched in every method and the class declares no fields, so the calls
 * can be made in any order.
 */
namespace Managers.Managers.Admin.Users
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DAL.Interfaces.UserManagement;
    using Entities.DomainEntities;
    using Entities.ViewModelEntities;

    public class UserManager : ManagerBaseGeneric<User>
    {
        /// <summary>
        /// Copies twelve view-model fields, Password among them, into a new User and returns the
        /// access layer's integer unchanged. UserID and UpdatedBy stay at the values a new User
        /// starts with.
        /// </summary>
        public int AddADUserIntoDB(UserManagementViewModelEntities userViewModelEntity)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            User objUser = new User();
            objUser.UserName = userViewModelEntity.UserName;
            objUser.FirstName = userViewModelEntity.FirstName;
            objUser.LastName = userViewModelEntity.LastName;
            objUser.EmailID = userViewModelEntity.EmailID;
            objUser.Address = userViewModelEntity.Address;
            objUser.PhoneNo = userViewModelEntity.PhoneNo;
            objUser.StatusForEdit = userViewModelEntity.StatusForEdit;
            objUser.CreatedBy = userViewModelEntity.CreatedBy;
            objUser.UserTypeId = userViewModelEntity.UserTypeId;
            objUser.SelectedDateFormat = userViewModelEntity.SelectedDateFormat;
            objUser.UserGroupID = userViewModelEntity.UserGroupID;
            objUser.Password = userViewModelEntity.Password;
            return _iUserAccess.AddADUserIntoDB(objUser);
        }

        /// <summary>
        /// Sends UserID together with the address, phone, status, updater, date format, group, user
        /// name, first and last name and email fields. Password, CreatedBy and UserTypeId are not
        /// copied, so the User passed on carries their defaults.
        /// </summary>
        public int UpdateUserDetails(UserManagementViewModelEntities userViewModelEntity)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            User objUser = new User();
            objUser.UserID = userViewModelEntity.UserId;
            objUser.Address = userViewModelEntity.Address;
            objUser.PhoneNo = userViewModelEntity.PhoneNo;
            objUser.StatusForEdit = userViewModelEntity.StatusForEdit;
            objUser.UpdatedBy = userViewModelEntity.UpdatedBy;
            objUser.SelectedDateFormat = userViewModelEntity.SelectedDateFormat;
            objUser.UserGroupID = userViewModelEntity.UserGroupID;
            objUser.UserName = userViewModelEntity.UserName;
            objUser.FirstName = userViewModelEntity.FirstName;
            objUser.LastName = userViewModelEntity.LastName;
            objUser.EmailID = userViewModelEntity.EmailID;
            
            return _iUserAccess.UpdateUserDetails(objUser);
        }

        public int DeleteUser(int UserId)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.DeleteUser(UserId);
        }

        public string IsAuthenticated(string userName)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.IsAuthenticated(userName);
        }


        /// <summary>
        /// All eight arguments go to the access layer unchanged. recordCount is whatever that layer
        /// writes to the out parameter.
        /// </summary>
        public List<User> SearchUsers(
           String sortBy, String Sorder, int PageNo, int pageSize, string UserName, string firstName, string lastName, string email, out double recordCount)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.SearchUsers(sortBy, Sorder, PageNo, pageSize, UserName, firstName, lastName, email, out recordCount);
        }

        /// <summary>
        /// This function will call the DAL to get the user with the given user id
        /// </summary>
        /// <returns>Return the user Model</returns>
        public UserManagementViewModelEntities UserGetById(int userid)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            UserManagementViewModelEntities userViewModelEntity = new UserManagementViewModelEntities();
            // The returned user is read with no null check, so a null result would throw
            // NullReferenceException at the first property read below.
            User objUser = _iUserAccess.UserGetById(userid);
            // Copies twelve properties, including UserGroupName and UserGroupType. Password is not
            // copied into the view model.
            userViewModelEntity.UserId = objUser.UserID;
            userViewModelEntity.UserName = objUser.UserName;
            userViewModelEntity.FirstName = objUser.FirstName;
            userViewModelEntity.LastName = objUser.LastName;
            userViewModelEntity.EmailID = objUser.EmailID;
            userViewModelEntity.StatusForEdit = objUser.StatusForEdit;
            userViewModelEntity.PhoneNo = objUser.PhoneNo;
            userViewModelEntity.Address = objUser.Address;
            userViewModelEntity.SelectedDateFormat = objUser.SelectedDateFormat;
            userViewModelEntity.UserGroupID = objUser.UserGroupID;
            userViewModelEntity.UserGroupName = objUser.UserGroupName;
            userViewModelEntity.UserGroupType = objUser.UserGroupType;
            return userViewModelEntity;

        }

        public List<CustomHirarchy> GetCustomHirarchy()
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.GetCustomHirarchy();
        }

        public List<FolderStructure> GetFolderStructure(int DepatId)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.GetFolderStructure(DepatId);
        }
        public String InsertControlValue(String Value)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.InsertControlValue(Value);
        }

        /// <summary>
        /// The DataTable is handed on without being read, so its column layout must match what the
        /// access layer expects.
        /// </summary>
        public int SaveUserRights(DataTable dtrights)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.SaveUserRights(dtrights);
        }

        public IList<UserRights> GetUserRigths(int UserId)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.GetUserRigths(UserId);
        }

        public int AssignRightsFromRightTemplate(UserRights objUserRight)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.AssignRightsFromRightTemplate(objUserRight);
        }

        public UserViewModel GetAllUsers(UserSearchItem objSearchItem)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.GetAllUsers(objSearchItem);
        }

        /// <summary>
        /// Takes the new password and the id of the user making the change, with no old password.
        /// ChangePasswordByUser below takes the old password instead. Both return the access
        /// layer's integer as is.
        /// </summary>
        public int ChangePassword(int UserId,string password,int updatedby)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.ChangePassword(UserId, password, updatedby);
        }

        /// <summary>
        /// Passes both the old and the new password to the access layer. No comparison or check of
        /// either happens in this method.
        /// </summary>
        public int ChangePasswordByUser(int UserId, string oldPassword, string newPassword)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.ChangePasswordByUser(UserId, oldPassword, newPassword);
        }

        /// <summary>
        /// Returns the groups the access layer lists for the given UserType value. The value is
        /// neither validated nor filtered here.
        /// </summary>
        public IList<UserGroup> GetUserGroupbyUserType(int UserType)
        {
            IUser _iUserAccess = DataAccessFactory.GetUserInterface();
            return _iUserAccess.GetUserGroupbyUserType(UserType);
        }
    }
}
