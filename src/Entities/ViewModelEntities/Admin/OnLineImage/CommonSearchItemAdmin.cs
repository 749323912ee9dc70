/*
 * Carries a single search text for admin searches.
 */
namespace Entities.ViewModelEntities.Admin.OnLineImage
{
    public class CommonSearchItemAdmin
    {
        public string SearchText { get; set; }
    }
}
