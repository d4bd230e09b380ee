/*
 * Path service with an empty map: GetDataBasePathList returns no entries, and GetDataBasePath
 * throws KeyNotFoundException for every key.
 */
using System.Collections.Generic;

using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Implementations
{
    public class DefaultDatabasePathService : DatabasePathServiceBase
    {
        public DefaultDatabasePathService(string fullSettingsDir) : base(fullSettingsDir)
        {
            m_databasePaths = new Dictionary<Forward.Utilities.Catalogizer.SelfPropelled.Models.EDatabaseKey,string>();
        }
    }
}
