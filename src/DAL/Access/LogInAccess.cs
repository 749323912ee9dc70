using DAL.Interfaces.LogIn;
using Entities.DomainEntities;
using System;

namespace DAL
{
    public class LogInAccess : DataAccessBase, ILogInAccess
    {
        public LogInAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public Login IsAuthenticated(string userName) => throw new NotImplementedException();
        public Login GetAppUserGroupRightBYGroupID(Login objUser) => throw new NotImplementedException();
        public int GetUserID(string userName) => throw new NotImplementedException();
    }
}
