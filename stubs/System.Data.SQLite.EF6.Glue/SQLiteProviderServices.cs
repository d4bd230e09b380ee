// Заглушка (stand-in). System.Data.SQLite.EF6 1.0.115.5 строит манифест провайдера через
// SQLiteConnection.ParseConnectionString(string, bool, bool), которого нет в System.Data.SQLite 2.0.4.
// Этот класс строит тот же манифест сам и во всём остальном передаёт работу провайдеру System.Data.SQLite.EF6.
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace System.Data.SQLite.EF6.Glue
{
    public sealed class SQLiteProviderServices : DbProviderServices
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static readonly SQLiteProviderServices Instance = new SQLiteProviderServices();

        private static readonly Assembly Ef6Assembly = typeof(SQLiteProviderFactory).Assembly;
        private static readonly Type InnerType = Ef6Assembly.GetType("System.Data.SQLite.EF6.SQLiteProviderServices", true);
        private static readonly Type ManifestType = Ef6Assembly.GetType("System.Data.SQLite.EF6.SQLiteProviderManifest", true);
        private static readonly DbProviderServices Inner = (DbProviderServices)InnerType.GetField("Instance", AnyStatic).GetValue(null);

        private SQLiteProviderServices()
        {
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            => Inner.CreateCommandDefinition(providerManifest, commandTree);

        protected override string GetDbProviderManifestToken(DbConnection connection)
            => Inner.GetProviderManifestToken(connection);

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // тот же манифест, что строит System.Data.SQLite.EF6, но разбор строки подключения - через 2.0.4
            var manifest = FormatterServices.GetUninitializedObject(ManifestType);
            var xml = (XmlReader)Call(ManifestType.GetMethod("GetProviderManifest", AnyStatic), null);
            typeof(DbXmlEnabledProviderManifest)
                .GetConstructor(AnyInstance, null, new[] { typeof(XmlReader) }, null)
                .Invoke(manifest, new object[] { xml });

            var options = (SortedList<string, string>)Call(typeof(SQLiteConnection).GetMethod("ParseConnectionString", AnyStatic, null,
                new[] { typeof(string), typeof(bool), typeof(bool), typeof(bool) }, null), null, manifestToken, false, true, false);
            Call(ManifestType.GetMethod("SetFromOptions", AnyInstance), manifest, options);

            // Guid-параметры должны совпадать с тем, как соединение хранит Guid: по умолчанию BinaryGUID=True
            if (!options.Keys.Any(key => string.Equals(key, "BinaryGUID", StringComparison.OrdinalIgnoreCase)))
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
    }
}
