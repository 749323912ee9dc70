/*
 * Declares an empty class with no members, base type or behaviour.
 */
using DAL;
using Entities.DomainEntities;

namespace Managers.Managers.Region
{
    public class RegionManager
    {
    }
}
