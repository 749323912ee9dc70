namespace Entities.DomainEntities
{
    /// <summary>
    /// Defines a metadata field: display sequence, name, control type, optional parent, and
    /// mandatory and active flags.
    /// </summary>
    public class Metadata
    {
        public int MetadataID { get; set; }
        public int Sequence { get; set; }
        public string MetadataName { get; set; }
        public string ControlType { get; set; }
        public int ParentMetadataID { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// The field's options are kept as plain strings.
        /// </summary>
        public IList<string> DropDownValues { get; set; }
    }
}
