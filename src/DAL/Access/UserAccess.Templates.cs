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
    public partial class UserAccess
    {
        public int AssignRightsFromRightTemplate(UserRights objUserRight) => throw new NotImplementedException();
    }
}
