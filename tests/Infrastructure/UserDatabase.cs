using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Shared;
using Forward.NetExam.Infrastructure.SQLite.Sql;

namespace Tests.Infrastructure
{
    /// <summary>
    /// Временная пользовательская база SQLite и единица работы над ней. Модель Context строится один раз
    /// на процесс, поэтому таблицы в каждой новой базе создаются здесь явным вызовом OnModelCreating.
    /// </summary>
    internal sealed class UserDatabase : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), $"infrastructure-{Guid.NewGuid():N}.sqlite3");

        public UserDatabase()
        {
            // Enlist=False: в TransactionScope соединение включает EF при сохранении (см. UnitOfWork.RollbackTransaction)
            ConnectionString = $"Data Source={_path};Enlist=False";
            SqlDatabaseCreator.Current = new SQLiteDatabaseCreator();
            SqlDatabaseConnectionFactory.Current = new SQLiteConnectionFactory();
            using (var connection = new SQLiteConnection(ConnectionString))
            using (var context = new TableCreatingContext(connection))
                context.CreateTables();

            UnitOfWorkFactory = new UnitOfWorkFactory<SQLiteConnection>(ConnectionString, null);
            UnitOfWork = UnitOfWorkFactory.Create();
        }

        public string ConnectionString { get; }

        public IUnitOfWorkFactory UnitOfWorkFactory { get; }

        public IUnitOfWork UnitOfWork { get; }

        public void Dispose()
        {
            UnitOfWork.Dispose();
            File.Delete(_path);
        }

        private sealed class TableCreatingContext : Context
        {
            public TableCreatingContext(DbConnection connection) : base(connection)
            {
            }

            public void CreateTables() => OnModelCreating(new DbModelBuilder());
        }
    }
}
