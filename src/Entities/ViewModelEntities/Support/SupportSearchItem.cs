/*
 * Pairs free search text with a status string as filter input.
 */
namespace Entities.ViewModelEntities.Support
{
    public class SupportSearchItem
    {
        public string SearchText { get; set; }
        public string Status { get; set; }
    }
}
