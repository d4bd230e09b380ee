using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Implementations
{
    /// <summary>
    /// Базы редакции "Экскаватор": экскаваторы бывают и колёсные, и гусеничные любой мощности - категории B, C, D, E и общая база
    /// </summary>
    public class ExcavatorDatabasePathService : DatabasePathServiceBase
    {
        public ExcavatorDatabasePathService(string fullSettingsDir) : base(fullSettingsDir)
        {
            m_databasePaths = DatabaseKnownPathList.GetDatabasePathList(EDatabaseKey.TowerCrane, EDatabaseKey.Railway,
                EDatabaseKey.Drivers, EDatabaseKey.Electrical, EDatabaseKey.Shared);
        }
    }
}
