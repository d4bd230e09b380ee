using System;
using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Tests
{
    /// <summary>
    /// Конфигурация тестов (Tests.dll.config) при работе Entity Framework 4 под Mono. Ища сборки для метаданных res://*/,
    /// EF4 из Mono загружает System.Web, а статический конструктор System.Web.HttpRuntime подменяет систему конфигурации
    /// ConfigurationManager на веб-конфигурацию. xunit запускает тесты в отдельном домене приложения, где веб-конфигурация
    /// не видит Tests.dll.config, и EF6 перестаёт находить свой раздел entityFramework. Программы это не касается:
    /// в основном домене веб-конфигурация читает .config программы.
    /// </summary>
    internal static class TestAppConfiguration
    {
        static TestAppConfiguration()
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

        /// <summary>
        /// Отменяет подмену, как только загружается System.Web; вызывается до работы EF4 в тестах.
        /// Повторные вызовы ничего не делают (подмену отменяет статический конструктор, один раз)
        /// </summary>
        public static void Keep()
        {
        }
    }
}
