// Обход для Mono (часть заглушки SQL Server Compact): в System.Data.Entity.dll из Mono нет схем EDM (ресурсы System.Data.Resources.*.xsd),
// без которых Entity Framework 4 не читает метаданные .csdl/.ssdl/.msl. Те же ресурсы под теми же именами
// есть в EntityFramework.dll (EF6): обработчик AppDomain.ResourceResolve отдаёт их оттуда.
using System.Reflection;

namespace System.Data.SqlServerCe
{
    internal static class EdmSchemaResources
    {
        private const string Prefix = "System.Data.Resources.";

        private static readonly Assembly Source = typeof(System.Data.Entity.DbContext).Assembly;

        /// <summary>
        /// Ставит обработчик; вызывается из статического конструктора SqlCeProviderFactory, то есть до того,
        /// как EntityConnection с провайдером System.Data.SqlServerCe.4.0 начнёт читать метаданные
        /// </summary>
        public static void Install()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith(Prefix, StringComparison.Ordinal) && Source.GetManifestResourceInfo(args.Name) != null ? Source : null;
        }
    }
}
