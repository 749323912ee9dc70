namespace Entities.DomainEntities
{
    /// <summary>
    /// Names a department template and its document types.
    /// </summary>
    public class DepartmentTemplate
    {
        public int DepartmentTemplateID { get; set; }
        public string TemplateName { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Starts as an empty array, so the property is not null unless a caller sets it so.
        /// </summary>
        public DocumentType[] DocumentTypes { get; set; } = [];
    }
}
