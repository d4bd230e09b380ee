// Заглушка (stand-in) SQL Server Compact: провайдер Entity Framework 4 (System.Data.Common.DbProviderServices,
// у SQL Server Compact он в System.Data.SqlServerCe.Entity.dll) для файла .sdf, который хранится как база SQLite.
// SQL строит провайдер EF4 из System.Data.SQLite.Linq 1.0.115.5, а команды выполняются на SqlCeConnection.
// Манифест строится здесь: System.Data.SQLite.Linq разбирает маркер через SQLiteConnection.ParseConnectionString(string, bool, bool),
// которого нет в System.Data.SQLite 2.0.4.
extern alias ef4;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using ef4::System.Data.Common;
using ef4::System.Data.Common.CommandTrees;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEntityProviderServices : DbProviderServices
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Маркер манифеста, который SQL Server Compact 4.0 пишет в .ssdl
        /// </summary>
        private const string ManifestToken = "4.0";

        public static readonly SqlCeEntityProviderServices Instance = new SqlCeEntityProviderServices();

        private static readonly Assembly LinqAssembly = typeof(System.Data.SQLite.Linq.SQLiteProviderFactory).Assembly;
        private static readonly Type InnerType = LinqAssembly.GetType("System.Data.SQLite.Linq.SQLiteProviderServices", true);
        private static readonly Type ManifestType = LinqAssembly.GetType("System.Data.SQLite.Linq.SQLiteProviderManifest", true);
        private static readonly DbProviderServices Inner = (DbProviderServices)InnerType.GetField("Instance", AnyStatic).GetValue(null);

        private SqlCeEntityProviderServices()
        {
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            => new CommandDefinition(Inner.CreateCommandDefinition(providerManifest, commandTree));

        protected override string GetDbProviderManifestToken(DbConnection connection) => ManifestToken;

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // манифест System.Data.SQLite.Linq с настройками соединения по умолчанию
            var manifest = FormatterServices.GetUninitializedObject(ManifestType);
            var xml = (XmlReader)Call(ManifestType.GetMethod("GetProviderManifest", AnyStatic), null);
            typeof(DbXmlEnabledProviderManifest)
                .GetConstructor(AnyInstance, null, new[] { typeof(XmlReader) }, null)
                .Invoke(manifest, new object[] { xml });
            Call(ManifestType.GetMethod("SetFromOptions", AnyInstance), manifest, new SortedList<string, string>(StringComparer.OrdinalIgnoreCase));

            // Guid-параметры должны совпадать с тем, как соединение хранит Guid: по умолчанию BinaryGUID=True
            ManifestType.GetField("_binaryGuid", AnyInstance).SetValue(manifest, true);

            return (DbProviderManifest)manifest;
        }

        private static object Call(MethodInfo method, object target, params object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Определение команды, построенное System.Data.SQLite.Linq: выдаёт команды SqlCeCommand
        /// </summary>
        private sealed class CommandDefinition : DbCommandDefinition
        {
            private readonly DbCommandDefinition _inner;

            public CommandDefinition(DbCommandDefinition inner)
            {
                _inner = inner;
            }

            public override DbCommand CreateCommand() => new SqlCeCommand((SQLiteCommand)_inner.CreateCommand());
        }
    }
}
