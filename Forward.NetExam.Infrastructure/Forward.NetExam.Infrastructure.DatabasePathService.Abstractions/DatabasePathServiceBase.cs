/*
 * Resolves database file paths: derived constructors fill a key-to-file-name map, and each lookup
 * joins a file name to the settings directory given at construction.
 */
using System.Collections.Generic;
using System.IO;

using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Services;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Abstractions
{
    public abstract class DatabasePathServiceBase : IDatabasePathCollectionService, IDatabasePathService
    {
        protected IDictionary<EDatabaseKey, string> m_databasePaths;
        private string m_fullSettingsDir;

        protected DatabasePathServiceBase(string fullSettingsDir)
        {
            m_fullSettingsDir = fullSettingsDir;
        }

        public string GetDataBasePath(EDatabaseKey databaseKey)
        {
            // A key absent from the map throws KeyNotFoundException; for Drivers, the result is
            // the settings directory joined with "D_SelfPropelled.db".
            return Path.Combine(m_fullSettingsDir, m_databasePaths[databaseKey]);
        }

        public IDictionary<EDatabaseKey, string> GetDataBasePathList()
        {
            // Returns the live map, not a copy.
            return m_databasePaths;
        }
    }
}
