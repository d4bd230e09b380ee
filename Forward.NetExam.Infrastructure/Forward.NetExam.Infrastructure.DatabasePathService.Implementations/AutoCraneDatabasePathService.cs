/*
 * Path service whose map holds only the Drivers and Shared entries of the known list, which
 * resolve to "D_SelfPropelled.db" and "Shared_SelfPropelled.db".
 */
using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Implementations
{
    public class AutoCraneDatabasePathService : DatabasePathServiceBase
    {
        public AutoCraneDatabasePathService(string fullSettingsDir) : base(fullSettingsDir)
        {
            m_databasePaths = DatabaseKnownPathList.GetDatabasePathList(EDatabaseKey.Drivers, EDatabaseKey.Shared);
        }
    }
}
