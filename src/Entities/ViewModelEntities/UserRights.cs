/*
 * Carries view, edit and approve flags for one user, alongside nullable BUID, CountryID,
 * DepartmentID, DocumentTypeID and FolderID values that may each be absent.
 */
namespace Entities.ViewModelEntities
{
    public class UserRights
    {
        public int UserRightID { get; set; }
        public int UserID { get; set; }
        public int? BUID { get; set; }
        public int? CountryID { get; set; }
        public int? DepartmentID { get; set; }
        public int? DocumentTypeID { get; set; }
        public int? FolderID { get; set; }
        public bool CanView { get; set; }
        public bool CanEdit { get; set; }
        public bool CanApprove { get; set; }
        /// <summary>
        /// RightTemplateID is a non-nullable int, so an unset value reads as 0 rather than absent.
        /// </summary>
        public int RightTemplateID { get; set; }
    }
}
