/*
 * Wraps an array of right templates.
 */
namespace Entities.ViewModelEntities.Admin.RightTemplate
{
    public class ListRightTemplate
    {
        public RightTemplate[] Items { get; set; }
    }
}
