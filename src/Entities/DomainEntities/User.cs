namespace Entities.DomainEntities
{
    /// <summary>
    /// Holds a user's account, contact, type, date format, approval level and group data, plus the
    /// IDs recorded as creator and last updater.
    /// </summary>
    public class User : EntitiesBase
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailID { get; set; }
        public string Password { get; set; }
        public string Address { get; set; }
        public string PhoneNo { get; set; }
        public bool StatusForEdit { get; set; }
        public int UserTypeId { get; set; }
        public string SelectedDateFormat { get; set; }
        /// <summary>
        /// ApprovalLevel is a plain int, and this class sets no range on it.
        /// </summary>
        public int ApprovalLevel { get; set; }
        public int UserGroupID { get; set; }
        public string UserGroupName { get; set; }
        public int UserGroupType { get; set; }
        public int CreatedBy { get; set; }
        public int UpdatedBy { get; set; }
    }
}
