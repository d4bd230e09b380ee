using Forward.Toolkit.Localization;

namespace Forward.Toolkit.Notifications
{
    /// <summary>
    /// Куда показывать уведомления пользователю
    /// </summary>
    public interface INotificationTarget
    {
        void ShowNotification(LocalizableString message, LocalizableString caption);
    }
}
