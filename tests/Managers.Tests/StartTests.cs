using Managers;
using Managers.Managers.Admin.Users;
using Xunit;

namespace Managers.Tests
{
    public class StartTests
    {
        [Fact]
        public void FactoryHandsManagersTheDatabase()
        {
            ManagerFactory objFactory = new ManagerFactory();
            Assert.NotNull(objFactory.GetManager<UserManager>());
            Assert.False(objFactory.IsTransactionStarted);
        }
    }
}
