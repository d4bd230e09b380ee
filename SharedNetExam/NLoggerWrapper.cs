using System;
using NLog;

namespace SharedNetExam
{
    /// <summary>
    /// Общий журнал приложения поверх NLog
    /// </summary>
    public static class NLoggerWrapper
    {
        private static readonly Logger Logger = LogManager.GetLogger("NetExam");

        public static void Info(string message, params object[] args)
        {
            Logger.Info(message, args);
        }

        public static void Exception(Exception exception)
        {
            Logger.Error(exception, exception.Message);
        }
    }
}
