// Заглушка (stand-in) провайдера EF6 для SQL Server Compact 4.0: определение команды, которое строит провайдер EF6 для SQLite,
// выдаёт команды SqlCeCommand (EF назначает им SqlCeConnection)
using DbCommand = System.Data.Common.DbCommand;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SqlServerCe;

namespace System.Data.Entity.SqlServerCompact
{
    internal sealed class SqlCeCommandDefinition : DbCommandDefinition
    {
        private readonly DbCommandDefinition _inner;

        public SqlCeCommandDefinition(DbCommandDefinition inner)
        {
            _inner = inner;
        }

        public override DbCommand CreateCommand() => new SqlCeCommand((SQLiteCommand)_inner.CreateCommand());
    }
}
