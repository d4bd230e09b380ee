// Заглушка (stand-in): помощь Entity Framework 4 под Mono. Ища сборки для метаданных res://*/, EF4 из Mono загружает System.Web,
// а статический конструктор System.Web.HttpRuntime подменяет систему конфигурации ConfigurationManager на веб-конфигурацию.
// В домене приложения, отличном от основного (так запускает тесты xunit), веб-конфигурация не видит .config программы,
// и EF6 перестаёт находить свой раздел entityFramework. Здесь эта подмена отменяется, как только загружается System.Web.
using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace System.Data.SqlServerCe
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        /// Вызывается из статического конструктора SqlCeProviderFactory, до чтения метаданных EF4
        /// </summary>
        public static void Keep()
        {
            var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (configSystem == null)
                return;

            RuntimeHelpers.RunClassConstructor(typeof(ConfigurationManager).TypeHandle);
            var original = configSystem.GetValue(null);

            void Restore(Assembly assembly)
            {
                var httpRuntime = assembly.GetName().Name == "System.Web" ? assembly.GetType("System.Web.HttpRuntime") : null;
                if (httpRuntime == null)
                    return;

                RuntimeHelpers.RunClassConstructor(httpRuntime.TypeHandle);
                configSystem.SetValue(null, original);
            }

            AppDomain.CurrentDomain.AssemblyLoad += (sender, args) => Restore(args.LoadedAssembly);
            // System.Web мог быть загружен раньше (его загружает, например, WCF)
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                Restore(assembly);
        }
    }
}
