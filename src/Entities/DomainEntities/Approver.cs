/*
 * Holds an approver's scope (business unit, country, department and document type), approval level
 * and user, with UserIDs packed into one string.
 */
namespace Entities.DomainEntities
{
    public class Approver
    {
        public int BUID { get; set; }
        public int CountryID { get; set; }
        public int DepartmentID { get; set; }
        public int DocumentTypeID { get; set; }
        public int UserID { get; set; }
        public int ApprovalLevel { get; set; }
        public string UserIDs { get; set; }
    }
}
