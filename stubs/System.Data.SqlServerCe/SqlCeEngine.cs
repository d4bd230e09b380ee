// Заглушка (stand-in) SQL Server Compact: обслуживание файла .sdf
namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine
    {
        private readonly string _connectionString;

        public SqlCeEngine(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Обновление файла до формата 4.0. Файл SQLite уже в текущем формате, поэтому - как для актуального файла SQL Server Compact:
        /// файл открывается, и если не открывается - ошибка
        /// </summary>
        public void Upgrade()
        {
            using (var connection = new SqlCeConnection(_connectionString))
            {
                connection.Open();
            }
        }
    }
}
