// Заглушка (stand-in) провайдера EF6 для SQL Server Compact 4.0 (EntityFramework.SqlServerCompact,
// System.Data.Entity.SqlServerCompact.SqlCeProviderServices) для инвариантного имени System.Data.SqlServerCe.4.0.
// Файл .sdf - база SQLite, поэтому манифест и SQL строит провайдер EF6 для SQLite (System.Data.SQLite.EF6.Glue)
// по соединению SQLite внутри SqlCeConnection, а команды выполняются как SqlCeCommand.
using DbConnection = System.Data.Common.DbConnection;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite.EF6.Glue;
using System.Data.SqlServerCe;

namespace System.Data.Entity.SqlServerCompact
{
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        public static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        private SqlCeProviderServices()
        {
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            => new SqlCeCommandDefinition(SQLiteProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree));

        protected override string GetDbProviderManifestToken(DbConnection connection)
            => SQLiteProviderServices.Instance.GetProviderManifestToken(((SqlCeConnection)connection).Inner);

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
            => SQLiteProviderServices.Instance.GetProviderManifest(manifestToken);
    }
}
