using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestFramework("Tests.TestAppConfiguration", "Tests")]

namespace Tests
{
    /// <summary>
    /// Каркас xunit для тестов (обычный XunitTestFramework), который до всех тестов сохраняет их конфигурацию (Tests.dll.config)
    /// при работе Entity Framework 4 под Mono. Ища сборки для метаданных res://*/, EF4 из Mono загружает System.Web,
    /// а статический конструктор System.Web.HttpRuntime подменяет систему конфигурации ConfigurationManager на веб-конфигурацию.
    /// xunit запускает тесты в отдельном домене приложения, где веб-конфигурация не видит Tests.dll.config, и EF6 перестаёт
    /// находить свой раздел entityFramework. Программы это не касается: в основном домене веб-конфигурация читает .config программы.
    /// Поэтому статический конструктор HttpRuntime запускается здесь (один раз на домен, System.Web мог быть уже загружен,
    /// например WCF), и подмена сразу отменяется. До тестов, а не при первой работе EF4: тесты идут параллельно,
    /// и тест, читающий конфигурацию во время работы этого конструктора (~0,1 с), получил бы веб-конфигурацию.
    /// </summary>
    public sealed class TestAppConfiguration : XunitTestFramework
    {
        private const string SystemWeb = "System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        static TestAppConfiguration()
        {
            var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (configSystem == null)
                return;

            RuntimeHelpers.RunClassConstructor(typeof(ConfigurationManager).TypeHandle);
            var original = configSystem.GetValue(null);

            RuntimeHelpers.RunClassConstructor(Assembly.Load(SystemWeb).GetType("System.Web.HttpRuntime", true).TypeHandle);
            configSystem.SetValue(null, original);
        }

        public TestAppConfiguration(IMessageSink messageSink) : base(messageSink)
        {
        }
    }
}
