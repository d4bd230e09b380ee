using Forward.Toolkit.Localization;

namespace InfrastructureExample
{
    /// <summary>
    /// Локализация без словаря: всегда текст по умолчанию
    /// </summary>
    internal sealed class DefaultLocalizationService : ILocalizationService
    {
        public string GetValueOrDefault(string key, string defaultValue) => defaultValue;
    }
}
