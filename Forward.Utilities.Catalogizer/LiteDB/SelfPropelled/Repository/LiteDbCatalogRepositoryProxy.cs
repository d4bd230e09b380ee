using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;
using Forward.Utilities.Catalogizer.SelfPropelled.Repository;

using LiteDB;

namespace Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Repository
{
    /// <summary>
    /// Записи каталога из баз LiteDB: читает каждую базу из списка сервиса путей, только на чтение.
    /// Базы, файла которой нет, пропускает.
    /// </summary>
    public class LiteDbCatalogRepositoryProxy<T> : ICatalogRepositoryProxy<T>
    {
        private readonly IDatabasePathCollectionService _databasePathService;

        public LiteDbCatalogRepositoryProxy(IDatabasePathCollectionService databasePathService)
        {
            _databasePathService = databasePathService;
        }

        public IReadOnlyList<(EDatabaseKey DatabaseKey, T Item)> Find(Expression<Func<T, bool>> predicate)
        {
            var result = new List<(EDatabaseKey DatabaseKey, T Item)>();

            foreach (var databaseKey in _databasePathService.GetDataBasePathList().Keys)
            {
                var path = _databasePathService.GetDataBasePath(databaseKey);
                if (!File.Exists(path))
                    continue;

                using (var database = new LiteDatabase(new ConnectionString
                       {
                           Filename = path,
                           ReadOnly = true,
                           Connection = ConnectionType.Direct
                       }))
                {
                    result.AddRange(database.GetCollection<T>()
                        .Find(predicate)
                        .Select(item => (databaseKey, item)));
                }
            }

            return result;
        }
    }
}
