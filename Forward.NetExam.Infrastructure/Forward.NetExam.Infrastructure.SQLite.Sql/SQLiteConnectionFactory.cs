using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace Forward.NetExam.Infrastructure.SQLite.Sql
{
    /// <summary>
    /// Фабрика соединений SQLite для Context(string)
    /// </summary>
    public class SQLiteConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
            => new SQLiteConnection(nameOrConnectionString);
    }
}
