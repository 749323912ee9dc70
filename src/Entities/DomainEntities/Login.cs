namespace Entities.DomainEntities
{
    /// <summary>
    /// Holds the signed-in user's identity, contact details, credential, user type, date format,
    /// group and rights.
    /// </summary>
    public class Login
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailID { get; set; }
        public string Password { get; set; }
        public int UserTypeId { get; set; }
        public string SelectedDateFormat { get; set; }
        public int UserGroupID { get; set; }
        public string UserGroupName { get; set; }
        /// <summary>
        /// Rights are kept as plain strings, one per right.
        /// </summary>
        public List<string> Rights { get; set; }
    }
}
