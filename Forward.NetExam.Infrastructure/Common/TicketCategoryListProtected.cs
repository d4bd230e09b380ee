using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Категории билетов, доступные продукту, и типы тестов (разделы) каждой из них.
    /// Берутся из appSettings файла конфигурации приложения: ключ "TicketCategory:имя категории",
    /// значение - имена типов тестов через ";" в порядке показа.
    /// </summary>
    public static class TicketCategoryListProtected
    {
        private const string KeyPrefix = "TicketCategory:";

        private static IReadOnlyDictionary<string, IReadOnlyList<string>> s_avaibleTicketCategories;

        /// <summary>
        /// Имя категории -> имена её типов тестов по порядку; категории в порядке настроек
        /// </summary>
        public static IReadOnlyDictionary<string, IReadOnlyList<string>> AvaibleTicketCategories =>
            s_avaibleTicketCategories ??= ReadSettings();

        private static IReadOnlyDictionary<string, IReadOnlyList<string>> ReadSettings()
        {
            var settings = ConfigurationManager.AppSettings;
            return settings.AllKeys
                .Where(key => key.StartsWith(KeyPrefix, StringComparison.Ordinal))
                .ToDictionary(key => key.Substring(KeyPrefix.Length),
                    key => (IReadOnlyList<string>)settings[key]
                        .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(name => name.Trim())
                        .ToList());
        }
    }
}
