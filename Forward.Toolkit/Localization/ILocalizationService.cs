namespace Forward.Toolkit.Localization
{
    /// <summary>
    /// Локализованные строки по ключу
    /// </summary>
    public interface ILocalizationService
    {
        /// <summary>
        /// Строка по ключу, или defaultValue, если для ключа ничего нет
        /// </summary>
        string GetValueOrDefault(string key, string defaultValue);
    }
}
