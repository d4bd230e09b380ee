/*
 * Central table of database file names per key, from which the edition path services take a
 * subset.
 */
using System.Collections.Generic;
using System.Linq;

using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Implementations
{
    public static class DatabaseKnownPathList
    {
        private static readonly Dictionary<EDatabaseKey, string> s_databasePathList =
            new Dictionary<EDatabaseKey, string>()
            {
                { EDatabaseKey.TowerCrane, "B_SelfPropelled.db" },
                { EDatabaseKey.Railway, "C_SelfPropelled.db" },
                { EDatabaseKey.Drivers, "D_SelfPropelled.db" },
                { EDatabaseKey.Electrical, "E_SelfPropelled.db" },
                { EDatabaseKey.Pile, "F_SelfPropelled.db" },
                { EDatabaseKey.Shared, "Shared_SelfPropelled.db" },
            };

        /// <summary>
        /// Keeps only the table entries whose key is among the arguments, so unknown or repeated
        /// keys add nothing and a call with no arguments gives an empty map; each call builds a new
        /// dictionary, so callers cannot alter the table.
        /// </summary>
        public static Dictionary<EDatabaseKey, string> GetDatabasePathList(params EDatabaseKey[] keys)
        {
            return s_databasePathList
                .Where(pair => keys.Contains(pair.Key))
                .ToDictionary(pair => pair.Key, pair => pair.Value);
        }


    }
}
