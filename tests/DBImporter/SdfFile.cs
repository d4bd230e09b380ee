extern alias importer;
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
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

        [DllImport("libc")]
        private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);

        /// <summary>
        /// Держит ли этот процесс файл открытым (ссылки /proc/self/fd). Сначала сборка мусора:
        /// команда SQLite, оставленная без Dispose, держит файл и после закрытия соединения
        /// </summary>
        public static bool IsOpen(string path)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            var buffer = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Any(fd =>
            {
                var length = (int)readlink(fd, buffer, (IntPtr)buffer.Length);
                return length > 0 && Encoding.UTF8.GetString(buffer, 0, length) == Path.GetFullPath(path);
            });
        }
    }
}
