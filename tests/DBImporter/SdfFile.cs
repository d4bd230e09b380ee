extern alias importer;
using System.Data.SqlServerCe;
using System.IO;
using Tests.Migrator;

namespace Tests.DBImporter
{
    /// <summary>
    /// Файлы .sdf для проверок DBImporter: с паролем баз DBImporter и таблицами, которые отображает модель
    /// </summary>
    internal static class SdfFile
    {
        private static string Password => importer::DBImporter.NetExamDatabase.Password;

        /// <summary>
        /// Новый файл с таблицами модели и записью версии в SystemRegistry (если в модели она есть);
        /// версия 0 - файл до добавления столбцов isArchive
        /// </summary>
        public static string Create(string model, int version = 1)
        {
            var path = Path.Combine(MigratorRun.NewTempFolder(), model + ".sdf");
            using (var connection = SdfModelFile.Create(path, Password))
            {
                var ssdl = typeof(importer::DBImporter.Database).Assembly.GetManifestResourceStream("DB." + model + ".ssdl");
                if (SdfModelFile.CreateTables(connection, ssdl, column => version != 0 || column != "isArchive").Contains("SystemRegistry"))
                    SdfModelFile.Insert(connection, "SystemRegistry", new { KEY = "Version", VALUE = version.ToString() });
            }

            return path;
        }

        public static SqlCeConnection Open(string path) => SdfModelFile.Open(path, Password);

        /// <summary>
        /// Вставка строки: имена и значения столбцов - свойства объекта
        /// </summary>
        public static void Insert(string path, string table, object row)
        {
            using (var connection = Open(path))
                SdfModelFile.Insert(connection, table, row);
        }

        public static object Scalar(string path, string sql, params object[] values)
        {
            using (var connection = Open(path))
                return SdfModelFile.Scalar(connection, sql, values);
        }
    }
}
