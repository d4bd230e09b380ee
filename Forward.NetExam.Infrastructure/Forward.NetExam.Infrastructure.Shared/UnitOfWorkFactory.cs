/*
 * Each call to Create builds a new UnitOfWork, and with it a new Database and context, from the
 * stored connection string. The connection factory is only stored and exposed.
 */
using System.Data.Common;
using System.Diagnostics;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Shared
{
    /// <summary>
    /// The debugger steps over these members.
    /// </summary>
    [DebuggerStepThrough]
    public class UnitOfWorkFactory<TConnection> : IUnitOfWorkFactory where TConnection : DbConnection
    {
        private readonly string _userDatabaseConnectionString;

        public UnitOfWorkFactory(string userDatabaseConnectionString,
            IUnitOfWorkConnectionFactory<TConnection> sqlConnectionFactory)
        {
            _userDatabaseConnectionString = userDatabaseConnectionString;
            SqlConnectionFactory = sqlConnectionFactory;
        }

        public IUnitOfWork Create() => new UnitOfWork(_userDatabaseConnectionString);

        public IUnitOfWorkConnectionFactory<TConnection> SqlConnectionFactory { get; }
    }
}
