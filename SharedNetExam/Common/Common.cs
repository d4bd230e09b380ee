namespace Common
{
    /// <summary>
    /// Общие константы сервера и станций
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Наибольшее число станций (номера станций 1..MaxConnections)
        /// </summary>
        public const int MaxConnections = 30;
    }
}
