using System;
using System.Configuration;

namespace Forward.NetExam.Shared
{
    /// <summary>
    /// Настройки продукта из appSettings файла конфигурации приложения (App.config):
    /// ключи ProductEdition (имя члена <see cref="Shared.ProductEdition"/>) и HasOfficialContent (true/false)
    /// </summary>
    public static class CommonConfiguration
    {
        public const string ProductEditionKey = "ProductEdition";

        public const string HasOfficialContentKey = "HasOfficialContent";

        /// <summary>
        /// Редакция продукта
        /// </summary>
        public static ProductEdition ProductEdition
        {
            get
            {
                if (!Enum.TryParse(GetSetting(ProductEditionKey), false, out ProductEdition edition)
                    || !Enum.IsDefined(typeof(ProductEdition), edition))
                    throw new ConfigurationErrorsException($"Неизвестная редакция продукта в настройке {ProductEditionKey}: {GetSetting(ProductEditionKey)}");

                return edition;
            }
        }

        /// <summary>
        /// Есть ли у продукта официальный контент (базы каталога)
        /// </summary>
        public static bool HasOfficialContent
        {
            get
            {
                if (!bool.TryParse(GetSetting(HasOfficialContentKey), out var hasOfficialContent))
                    throw new ConfigurationErrorsException($"Настройка {HasOfficialContentKey} должна быть true или false: {GetSetting(HasOfficialContentKey)}");

                return hasOfficialContent;
            }
        }

        private static string GetSetting(string key)
        {
            return ConfigurationManager.AppSettings[key]
                   ?? throw new ConfigurationErrorsException($"В appSettings нет настройки {key}");
        }
    }
}
