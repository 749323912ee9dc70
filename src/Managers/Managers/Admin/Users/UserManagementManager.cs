/*
 * Turns admin user requests into calls on the user-management data access layer, which it gets
 * from DataAccessFactory. The write methods copy chosen fields from a
 * UserManagementViewModelEntities into a new User domain object before handing it over. The lookup
 * by id copies fields back the other way. Every other method forwards its arguments and returns
 * the access layer's result untouched. Each method asks the factory for its own
 * IUserManagementAccess instance, and the class declares no fields, so the calls need no
 * particular order.
 */
namespace Managers.Managers.Admin.Users
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DAL.Interfaces.UserManagement;
    using Entities.DomainEntities;
    using Entities.ViewModelEntities;

    public class UserManagementManager : ManagerBaseGeneric<User>
    {
        /// <summary>
        /// Builds a new User from eleven view-model fields and returns the access layer's integer
        /// result as is. UserID and UpdatedBy are not set here, so they keep whatever value a new
        /// User starts with.
        /// </summary>
        public int AddADUserIntoDB(UserManagementViewModelEntities userViewModelEntity)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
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
            return _iUserManagementAccess.AddADUserIntoDB(objUser);
        }

        /// <summary>
        /// Only UserID, Address, PhoneNo, StatusForEdit, UpdatedBy, SelectedDateFormat and
        /// UserGroupID are copied. UserName, FirstName, LastName and EmailID on the view model
        /// never reach the User that is sent, so that object carries their default values.
        /// </summary>
        public int UpdateUserDetails(UserManagementViewModelEntities userViewModelEntity)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            User objUser = new User();
            objUser.UserID = userViewModelEntity.UserId;
            objUser.Address = userViewModelEntity.Address;
            objUser.PhoneNo = userViewModelEntity.PhoneNo;
            objUser.StatusForEdit = userViewModelEntity.StatusForEdit;
            objUser.UpdatedBy = userViewModelEntity.UpdatedBy;
            objUser.SelectedDateFormat = userViewModelEntity.SelectedDateFormat;
            objUser.UserGroupID = userViewModelEntity.UserGroupID;

            return _iUserManagementAccess.UpdateUserDetails(objUser);
        }

        public int DeleteUser(int UserId)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.DeleteUser(UserId);
        }

        /// <summary>
        /// Returns the string the access layer produces for the given user name; this method adds
        /// no checks of its own.
        /// </summary>
        public string IsAuthenticated(string userName)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.IsAuthenticated(userName);
        }


        /// <summary>
        /// All eight arguments go to the access layer unchanged. recordCount is whatever that layer
        /// writes to the out parameter, as a double, and the caller can read it only after the call
        /// returns.
        /// </summary>
        public List<User> SearchUsers(
           String sortBy, String Sorder, int PageNo, int pageSize, string UserName, string firstName, string lastName, string email, out double recordCount)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.SearchUsers(sortBy, Sorder, PageNo, pageSize, UserName, firstName, lastName, email, out recordCount);
        }

        /// <summary>
        /// This function will call the DAL to get the user with the given user id
        /// </summary>
        /// <returns>Return the user Model</returns>
        public UserManagementViewModelEntities UserGetById(int userid)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            UserManagementViewModelEntities userViewModelEntity = new UserManagementViewModelEntities();
            // The returned user is read with no null check, so a null result would throw
            // NullReferenceException on the next line.
            User objUser = _iUserManagementAccess.UserGetById(userid);
            // Copies eleven properties, including UserGroupName, which neither write method sets.
            // CreatedBy and UserTypeId are not carried into the view model.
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
            return userViewModelEntity;

        }

        public List<CustomHirarchy> GetCustomHirarchy()
        {
            IUserManagementAccess objUserManagement = DataAccessFactory.GetUserManagementInterface();
            return objUserManagement.GetCustomHirarchy();
        }

        public List<FolderStructure> GetFolderStructure(int DepatId)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.GetFolderStructure(DepatId);
        }
        public String InsertControlValue(String Value)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.InsertControlValue(Value);
        }

        /// <summary>
        /// The DataTable is passed straight through. Nothing here reads or checks its rows or
        /// columns, so its layout must match whatever the access layer expects.
        /// </summary>
        public int SaveUserRights(DataTable dtrights)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.SaveUserRights(dtrights);
        }

        public IList<UserRights> GetUserRigths(int UserId)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.GetUserRigths(UserId);
        }

        public int AssignRightsFromRightTemplate(UserRights objUserRight)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.AssignRightsFromRightTemplate(objUserRight);
        }

        /// <summary>
        /// Takes a UserSearchItem and returns a UserViewModel built by the access layer.
        /// SearchUsers, by contrast, returns a bare list and hands back the count through a
        /// separate out parameter.
        /// </summary>
        public UserViewModel GetAllUsers(UserSearchItem objSearchItem)
        {
            IUserManagementAccess _iUserManagementAccess = DataAccessFactory.GetUserManagementInterface();
            return _iUserManagementAccess.GetAllUsers(objSearchItem);
        }
    }
}
