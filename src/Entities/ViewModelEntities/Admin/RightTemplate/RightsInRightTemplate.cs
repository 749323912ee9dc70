namespace Entities.ViewModelEntities.Admin.RightTemplate
{
    /// <summary>
    /// Holds one right in a template: view, edit and approve flags at a given scope.
    /// </summary>
    public class RightsInRightTemplate
    {
        /// <summary>
        /// Every scope ID is nullable, so any level from business unit down to folder that the
        /// right does not name can stay null.
        /// </summary>
        public int? BUID { get; set; }
        public int? CountryID { get; set; }
        public int? DepartmentID { get; set; }
        public int? DocumentTypeID { get; set; }
        public int? FolderID { get; set; }
        public bool CanView { get; set; }
        public bool CanEdit { get; set; }
        public bool CanApprove { get; set; }
    }
}
