namespace Entities.ViewModelEntities.Admin.RightTemplate
{
    /// <summary>
    /// Names a right template with its rights, which default to an empty array.
    /// </summary>
    public class RightTemplate
    {
        public int RightTemplateID { get; set; }
        public string TemplateName { get; set; }
        public bool IsActive { get; set; }
        public RightsInRightTemplate[] Rights { get; set; } = [];
    }
}
