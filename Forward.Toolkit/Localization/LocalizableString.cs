namespace Forward.Toolkit.Localization
{
    /// <summary>
    /// Строка для показа: ключ локализации и текст по умолчанию
    /// </summary>
    public sealed class LocalizableString
    {
        private LocalizableString(string key, string defaultValue)
        {
            Key = key;
            DefaultValue = defaultValue;
        }

        public string Key { get; }

        public string DefaultValue { get; }

        public static LocalizableString Create(string key, string defaultValue) => new LocalizableString(key, defaultValue);

        public override string ToString() => DefaultValue;
    }
}
