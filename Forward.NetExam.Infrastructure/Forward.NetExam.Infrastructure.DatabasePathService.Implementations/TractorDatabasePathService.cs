/*
 * Path service whose map holds three entries, Railway, Drivers and Shared, which resolve to the
 * C_, D_ and Shared_ files of the known list.
 */
using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Implementations
{
    public class TractorDatabasePathService : DatabasePathServiceBase
    {
        public TractorDatabasePathService(string fullSettingsDir) : base(fullSettingsDir)
        {
            m_databasePaths = DatabaseKnownPathList.GetDatabasePathList(EDatabaseKey.Railway, EDatabaseKey.Drivers,
                EDatabaseKey.Shared);
        }
    }
}
