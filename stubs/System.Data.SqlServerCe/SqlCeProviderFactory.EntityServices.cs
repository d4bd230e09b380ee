// Заглушка (stand-in) SQL Server Compact: фабрика как IServiceProvider отдаёт провайдер Entity Framework 4
// (System.Data.Common.DbProviderServices) - так EntityConnection находит провайдер по инвариантному имени System.Data.SqlServerCe.4.0
extern alias ef4;
using ef4::System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed partial class SqlCeProviderFactory : IServiceProvider
    {
        static SqlCeProviderFactory()
        {
            // помощь EF4 под Mono: фабрику получает EntityConnection до чтения метаданных
            EdmSchemaResources.Install();
            ApplicationConfiguration.Keep();
        }

        public object GetService(Type serviceType) => serviceType == typeof(DbProviderServices) ? SqlCeEntityProviderServices.Instance : null;
    }
}
