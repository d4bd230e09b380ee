using System;
using Forward.Toolkit.Localization;
using Forward.Toolkit.Notifications;

namespace InfrastructureExample
{
    /// <summary>
    /// Уведомления пользователю - в консоль
    /// </summary>
    internal sealed class ConsoleNotificationTarget : INotificationTarget
    {
        public void ShowNotification(LocalizableString message, LocalizableString caption)
            => Console.WriteLine($"  notification: {message.Key} \"{message}\"");
    }
}
