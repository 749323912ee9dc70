namespace Entities.ViewModelEntities.Admin.UserGroup
{
    public class RightsInUserGroup
    {
        public int UserGroupID { get; set; }
        public int ApplicationRightID { get; set; }
        public string RightName { get; set; }
        public bool IsAssigned { get; set; }
    }
}
