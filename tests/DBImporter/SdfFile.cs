extern alias importer;
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Tests.DBImporter
{
    /// <summary>
    /// Файлы .sdf для проверок DBImporter: файл SQLite (через замену SQL Server Compact) с паролем баз DBImporter
    /// и таблицами, которые отображает модель (по её SSDL)
    /// </summary>
    internal static class SdfFile
    {
        public static string Password => importer::DBImporter.NetExamDatabase.Password;

        /// <summary>
        /// Новый файл с таблицами модели; version = null - без записи версии в SystemRegistry;
        /// версия 0 - файл до добавления столбцов isArchive
        /// </summary>
        public static string Create(string model, int? version = 1)
        {
            var path = Path.Combine(Path.GetTempPath(), "netexam-tests", Guid.NewGuid().ToString("N") + ".sdf");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[0]);

            XNamespace ns = "http://schemas.microsoft.com/ado/2009/02/edm/ssdl";
            var ssdl = XDocument.Load(typeof(importer::DBImporter.Database).Assembly.GetManifestResourceStream("DB." + model + ".ssdl"));
            foreach (var type in ssdl.Root.Elements(ns + "EntityType"))
            {
                var columns = type.Elements(ns + "Property")
                    .Where(p => version != 0 || (string)p.Attribute("Name") != "isArchive")
                    .Select(p => $"[{p.Attribute("Name").Value}] {p.Attribute("Type").Value}"
                                 + ((string)p.Attribute("Nullable") == "false" ? " NOT NULL" : "")
                                 + ((string)p.Attribute("Nullable") == "false" && p.Attribute("Type").Value == "bit" ? " DEFAULT 0" : ""));
                var key = type.Element(ns + "Key").Element(ns + "PropertyRef").Attribute("Name").Value;
                Execute(path, $"CREATE TABLE [{type.Attribute("Name").Value}] ({string.Join(", ", columns)}, PRIMARY KEY ([{key}]))");
            }

            if (version != null && ssdl.Root.Elements(ns + "EntityType").Any(t => t.Attribute("Name").Value == "SystemRegistry"))
                Insert(path, "SystemRegistry", new { KEY = "Version", VALUE = version.ToString() });

            return path;
        }

        public static SqlCeConnection Open(string path)
        {
            var connection = new SqlCeConnection("Data Source=" + path + ";Password=" + Password);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Вставка строки: имена и значения столбцов - свойства объекта
        /// </summary>
        public static void Insert(string path, string table, object row)
        {
            var properties = row.GetType().GetProperties();
            Execute(path, $"INSERT INTO [{table}] ({string.Join(", ", properties.Select(p => "[" + p.Name + "]"))}) VALUES ({string.Join(", ", properties.Select((p, i) => "@p" + i))})",
                properties.Select(p => p.GetValue(row)).ToArray());
        }

        public static object Scalar(string path, string sql, params object[] values)
        {
            using (var connection = Open(path))
            using (var command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }

        public static void Execute(string path, string sql, params object[] values)
        {
            using (var connection = Open(path))
            using (var command = Command(connection, sql, values))
                command.ExecuteNonQuery();
        }

        private static SqlCeCommand Command(SqlCeConnection connection, string sql, object[] values)
        {
            var command = (SqlCeCommand)connection.CreateCommand();
            command.CommandText = sql;
            for (var i = 0; i < values.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }

            return command;
        }
    }
}
