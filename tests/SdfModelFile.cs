using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Tests
{
    /// <summary>
    /// Файлы .sdf моделей EF4 для проверок: файл SQLite (через замену SQL Server Compact) с паролем,
    /// таблицы хранилища модели (по её .ssdl), строки и запросы
    /// </summary>
    internal static class SdfModelFile
    {
        /// <summary>
        /// Новый пустой файл path, открытое соединение с ним
        /// </summary>
        public static SqlCeConnection Create(string path, string password)
        {
            File.WriteAllBytes(path, new byte[0]);
            return Open(path, password);
        }

        public static SqlCeConnection Open(string path, string password)
        {
            var connection = new SqlCeConnection("Data Source=" + path + ";Password=" + password);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Таблицы хранилища модели; column - какие столбцы создавать (по имени). Возвращает имена таблиц
        /// </summary>
        public static List<string> CreateTables(SqlCeConnection connection, Stream ssdl, Func<string, bool> column = null)
        {
            var root = XDocument.Load(ssdl).Root;
            var ns = root.Name.Namespace;
            var tables = new List<string>();
            foreach (var type in root.Elements(ns + "EntityType"))
            {
                var columns = type.Elements(ns + "Property")
                    .Where(p => column == null || column(p.Attribute("Name").Value))
                    .Select(p => $"[{p.Attribute("Name").Value}] {p.Attribute("Type").Value}"
                                 + ((string)p.Attribute("Nullable") == "false" ? " NOT NULL" : "")
                                 + ((string)p.Attribute("Nullable") == "false" && p.Attribute("Type").Value == "bit" ? " DEFAULT 0" : ""));
                var key = type.Element(ns + "Key").Element(ns + "PropertyRef").Attribute("Name").Value;
                tables.Add(type.Attribute("Name").Value);
                Execute(connection, $"CREATE TABLE [{tables.Last()}] ({string.Join(", ", columns)}, PRIMARY KEY ([{key}]))");
            }

            return tables;
        }

        /// <summary>
        /// Вставка строки: имена и значения столбцов - свойства объекта
        /// </summary>
        public static void Insert(SqlCeConnection connection, string table, object row)
        {
            var properties = row.GetType().GetProperties();
            Execute(connection, $"INSERT INTO [{table}] ({string.Join(", ", properties.Select(p => "[" + p.Name + "]"))}) VALUES ({string.Join(", ", properties.Select((p, i) => "@p" + i))})",
                properties.Select(p => p.GetValue(row)).ToArray());
        }

        public static object Scalar(SqlCeConnection connection, string sql, params object[] values)
        {
            using (var command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }

        public static void Execute(SqlCeConnection connection, string sql, params object[] values)
        {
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
