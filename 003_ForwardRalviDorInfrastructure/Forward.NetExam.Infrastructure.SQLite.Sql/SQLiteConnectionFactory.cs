using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using Forward.NetExam.Shared.Helpers;

namespace Forward.NetExam.Infrastructure.SQLite.Sql
{
    /// <summary>
    /// Фабрика соединений SQLite для Context(string)
    /// </summary>
    public class SQLiteConnectionFactory : IDbConnectionFactory
    {
        public SQLiteConnectionFactory()
        {
            SQLiteFunctionsHelper.Install();
        }

        public DbConnection CreateConnection(string nameOrConnectionString)
            => new SQLiteConnection(nameOrConnectionString);
    }
}
