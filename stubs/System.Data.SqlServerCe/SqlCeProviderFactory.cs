// Заглушка (stand-in) SQL Server Compact: фабрика провайдера ADO.NET "System.Data.SqlServerCe.4.0"
// (регистрируется в App.config, system.data/DbProviderFactories). Её соединения - SqlCeConnection,
// а как IServiceProvider она отдаёт провайдер Entity Framework 4 (SqlCeEntityProviderServices).
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed partial class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        static SqlCeProviderFactory()
        {
            // схемы EDM для EF4 под Mono: фабрику получает EntityConnection до чтения метаданных
            EdmSchemaResources.Install();
        }

        private SqlCeProviderFactory()
        {
        }

        public override DbConnection CreateConnection() => new SqlCeConnection();

        public override DbCommand CreateCommand() => new SqlCeCommand();

        public override DbParameter CreateParameter() => new SQLiteParameter();

        public object GetService(Type serviceType) => serviceType == typeof(DbProviderServices) ? SqlCeEntityProviderServices.Instance : null;
    }
}
