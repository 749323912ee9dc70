/*
 * Empty abstract base that several entity classes derive from; it adds no members.
 */
namespace Entities
{
    public abstract class EntitiesBase
    {
    }
}
