using DAL;
using DAL.Interfaces.Region;
using Entities.DomainEntities;

namespace Managers.Managers.Region
{
    public class RegionManager
    {
    }
}
