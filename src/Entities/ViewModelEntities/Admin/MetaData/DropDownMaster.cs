/*
 * Holds one dropdown value for a metadata field, and DropDownValues nests more of the same type.
 */
namespace Entities.ViewModelEntities.Admin.MetaData
{
    public class DropDownMaster
    {
        public int DropDownValueID { get; set; }
        public int MetadataID { get; set; }
        public string Value { get; set; }
        public IList<DropDownMaster> DropDownValues { get; set; }
    }
}
