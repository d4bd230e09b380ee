// Заглушка (stand-in) SQL Server Compact: фабрика провайдера ADO.NET с инвариантным именем System.Data.SqlServerCe.4.0.
// Как IServiceProvider она отдаёт провайдер Entity Framework 4 (System.Data.Common.DbProviderServices) -
// так EntityConnection находит провайдер по инвариантному имени
extern alias ef4;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        static SqlCeProviderFactory()
        {
            // помощь EF4 под Mono: фабрику получает EntityConnection до чтения метаданных
            EdmSchemaResources.Install();
        }

        private SqlCeProviderFactory()
        {
        }

        public override DbConnection CreateConnection() => new SqlCeConnection();

        public object GetService(Type serviceType)
            => serviceType == typeof(ef4::System.Data.Common.DbProviderServices) ? SqlCeEntityProviderServices.Instance : null;
    }
}
