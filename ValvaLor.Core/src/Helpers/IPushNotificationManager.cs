namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// The platform's push notification channel: the device token, registration, and the events
    /// of a notification's life.
    /// </summary>
    public interface IPushNotificationManager
    {
        string Token { get; }

        void RegisterForPushNotifications();

        event PushNotificationTokenEventHandler OnTokenRefresh;
        event PushNotificationDataEventHandler OnNotificationReceived;
        event PushNotificationResponseEventHandler OnNotificationOpened;
        event PushNotificationDataEventHandler OnNotificationDeleted;
        event PushNotificationErrorEventHandler OnNotificationError;
    }
}
