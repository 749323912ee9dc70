/*
 * Runs the user and login managers end to end against the data layer. A factory supplies the
 * managers, two users are added, and one of them is authenticated by user name. That user's
 * password is then changed, and a paged search lists the matching users. The ID returned when ann
 * is added is reused for the password change, so the add must run first.
 */
using System;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
using Managers;
using Managers.Managers.Admin.Users;
using Managers.Managers.LogIn;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            ManagerFactory objFactory = new ManagerFactory();
            UserManager objUsers = objFactory.GetManager<UserManager>();
            // The returned int is kept as ann's ID and passed to ChangePasswordByUser below.
            int intAnn = objUsers.AddADUserIntoDB(new UserManagementViewModelEntities { UserName = "ann", FirstName = "Ann", LastName = "Lee", EmailID = "ann@example.com", Password = "secret", StatusForEdit = true });
            objUsers.AddADUserIntoDB(new UserManagementViewModelEntities { UserName = "bob", FirstName = "Bob", LastName = "Ray", EmailID = "bob@example.com", Password = "secret", StatusForEdit = true });
            Login objLogin = objFactory.GetManager<LogInManager>().IsAuthenticated("ann");
            Console.WriteLine("Logged in: " + objLogin.UserName + " (" + objLogin.EmailID + ")");
            Console.WriteLine("Password changed: " + objUsers.ChangePasswordByUser(intAnn, "secret", "better"));
            // dblTotal is an out argument, so the call assigns it before the loop body prints it
            // on each row.
            foreach (User objUser in objUsers.SearchUsers("UserName", "asc", 1, 10, "", "", "", "example.com", out double dblTotal))
            {
                Console.WriteLine(objUser.UserID + " " + objUser.UserName + " " + objUser.FirstName + " " + objUser.LastName + " of " + dblTotal);
            }
        }
    }
}
