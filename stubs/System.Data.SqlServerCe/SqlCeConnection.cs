// Заглушка (stand-in) SQL Server Compact: соединение с файлом .sdf, который хранится как база SQLite.
// Из строки подключения SQL Server Compact берутся файл (Data Source) и пароль (Password, файл шифруется, как на стороне SQLite);
// остальные ключи SQL Server Compact (Persist Security Info, Max Buffer Size, Temp File Max Size, Max Database Size...) отбрасываются.
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private static readonly string[] KeptKeys = { "Data Source", "Password" };

        private string _connectionString;

        public SqlCeConnection() : this(string.Empty)
        {
        }

        public SqlCeConnection(string connectionString)
        {
            Inner = new SQLiteConnection();
            Inner.StateChange += (sender, e) => OnStateChange(e);
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Соединение SQLite, в котором хранится файл
        /// </summary>
        internal SQLiteConnection Inner { get; }

        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value ?? string.Empty;
                Inner.ConnectionString = ToSQLiteConnectionString(_connectionString);
            }
        }

        public override string Database => Inner.Database;

        public override string DataSource => Inner.DataSource;

        public override string ServerVersion => "4.0.8876.1";

        public override ConnectionState State => Inner.State;

        protected override DbProviderFactory DbProviderFactory => SqlCeProviderFactory.Instance;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public override void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = Inner.ConnectionString };
            if (!builder.TryGetValue("Data Source", out var file) || !IO.File.Exists(Convert.ToString(file)))
                throw new SqlCeException($"The database file cannot be found. Check the path to the database. [ Data Source = {file} ]", null);

            try
            {
                Inner.Open();
                // проверяем, что файл читается (в т.ч. с этим паролем)
                using (var command = Inner.CreateCommand())
                {
                    command.CommandText = "SELECT COUNT(*) FROM sqlite_master";
                    command.ExecuteScalar();
                }
            }
            catch (SQLiteException e)
            {
                Inner.Close();
                throw new SqlCeException(e.Message, e);
            }
        }

        public override void Close() => Inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            => new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel));

        protected override DbCommand CreateDbCommand() => new SqlCeCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();

            base.Dispose(disposing);
        }

        private static string ToSQLiteConnectionString(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var target = new DbConnectionStringBuilder();
            foreach (var key in KeptKeys)
            {
                if (source.TryGetValue(key, out var value) && !string.IsNullOrEmpty(Convert.ToString(value)))
                    target[key] = value;
            }

            return target.ConnectionString;
        }
    }
}
