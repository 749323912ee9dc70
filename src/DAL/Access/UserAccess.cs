using DAL.Interfaces.FrontEndUser;
using DAL.Interfaces.FrontEndUser.MyProfile;
using DAL.Interfaces.UserManagement;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public partial class UserAccess : DataAccessBase, IUser, IMyProfileAccess, IFrontEndUserAccess
    {
        public UserAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int ChangePassword(int UserId, string password, int updatedby) => throw new NotImplementedException();
        public int ChangePasswordByUser(int UserId, string oldPassword, string newPassword) => throw new NotImplementedException();
        public IList<UserGroup> GetUserGroupbyUserType(int UserType) => throw new NotImplementedException();
        public User UserGetById(int userid) => throw new NotImplementedException();
        public int test() => throw new NotImplementedException();
        public UserViewModel GetAllUsers(UserSearchItem objSearchItem) => throw new NotImplementedException();
        public UserViewModel GetDraftUserDetails(NewDocumentDomainEntity objNewDocumentVMEntity) => throw new NotImplementedException();
        public int AddADUserIntoDB(User arte) => throw new NotImplementedException();
        public int UpdateUserDetails(User arte) => throw new NotImplementedException();
        public int DeleteUser(int UserId) => throw new NotImplementedException();
        public string IsAuthenticated(string userName) => throw new NotImplementedException();
        public List<User> SearchUsers(String sortBy, String Sorder, int PageNo, int pageSize, string UserName, string firstName, string lastName, string email, out double recordCount) => throw new NotImplementedException();
        public List<CustomHirarchy> GetCustomHirarchy() => throw new NotImplementedException();
        public List<FolderStructure> GetFolderStructure(int DepatId) => throw new NotImplementedException();
        public String InsertControlValue(String Value) => throw new NotImplementedException();
        public int SaveUserRights(DataTable dtrights) => throw new NotImplementedException();
        public IList<UserRights> GetUserRigths(int UserId) => throw new NotImplementedException();
    }
}
