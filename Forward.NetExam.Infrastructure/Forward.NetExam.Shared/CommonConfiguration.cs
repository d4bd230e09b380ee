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
        private const string ProductEditionKey = "ProductEdition";

        private const string HasOfficialContentKey = "HasOfficialContent";

        /// <summary>
        /// Редакция продукта
        /// </summary>
        public static ProductEdition ProductEdition =>
            (ProductEdition)Enum.Parse(typeof(ProductEdition), ConfigurationManager.AppSettings[ProductEditionKey]);

        /// <summary>
        /// Есть ли у продукта официальный контент (базы каталога)
        /// </summary>
        public static bool HasOfficialContent => bool.Parse(ConfigurationManager.AppSettings[HasOfficialContentKey]);
    }
}
