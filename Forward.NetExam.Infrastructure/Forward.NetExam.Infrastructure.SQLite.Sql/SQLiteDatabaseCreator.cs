using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Forward.EF.Common;

namespace Forward.NetExam.Infrastructure.SQLite.Sql
{
    /// <summary>
    /// Создаёт в базе SQLite недостающие таблицы модели EF; существующие таблицы не трогает
    /// </summary>
    public class SQLiteDatabaseCreator : ISqlDatabaseCreator
    {
        public void CreateDatabaseIfNotExist(DbConnection connection, DbModel model)
        {
            var wasClosed = connection.State != ConnectionState.Open;
            if (wasClosed)
                connection.Open();

            try
            {
                foreach (var entitySet in model.StoreModel.Container.EntitySets)
                {
                    var tableName = entitySet.Table ?? entitySet.Name;
                    if (TableExists(connection, tableName))
                        continue;

                    Execute(connection, GetCreateTableSql(tableName, entitySet.ElementType));
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }

        private static string GetCreateTableSql(string tableName, EntityType entityType)
        {
            var keys = entityType.KeyProperties;
            var identityKey = keys.Count == 1 && keys[0].IsStoreGeneratedIdentity && IsInteger(keys[0]) ? keys[0] : null;

            var columns = new List<string>();
            foreach (var property in entityType.Properties)
            {
                if (property == identityKey)
                {
                    columns.Add($"[{property.Name}] INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }

                columns.Add($"[{property.Name}] {GetStoreType(property)}{(property.Nullable ? string.Empty : " NOT NULL")}");
            }

            if (identityKey == null && keys.Count > 0)
                columns.Add($"PRIMARY KEY ({string.Join(", ", keys.Select(k => $"[{k.Name}]"))})");

            return $"CREATE TABLE [{tableName}] ({string.Join(", ", columns)})";
        }

        private static string GetStoreType(EdmProperty property)
        {
            var typeName = property.TypeName;
            return property.MaxLength.HasValue && !property.IsMaxLength && property.MaxLength.Value < int.MaxValue
                ? $"{typeName}({property.MaxLength.Value})"
                : typeName;
        }

        private static bool IsInteger(EdmProperty property)
        {
            var name = property.TypeName.ToLowerInvariant();
            return name == "int" || name == "integer" || name == "bigint" || name == "smallint" || name == "tinyint";
        }

        private static bool TableExists(DbConnection connection, string tableName)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name";
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@name";
                parameter.Value = tableName;
                command.Parameters.Add(parameter);
                return System.Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        private static void Execute(DbConnection connection, string sql)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }
    }
}
