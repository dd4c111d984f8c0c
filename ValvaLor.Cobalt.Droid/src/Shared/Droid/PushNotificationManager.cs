using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Shared.Droid
{
    /// <summary>
    /// The app's push notification channel on Android. DroidApp sets the default channel and calls
    /// Initialize; the launcher activity hands every intent to ProcessIntent, so a tapped notification
    /// (its data in the intent's extras) is reported as opened; the receivers report actions and
    /// dismissals.
    /// </summary>
    public class PushNotificationManager : IPushNotificationManager
    {
        const string TokenKey = "push_notification_token";
        const string ActionIdentifierKey = "action_identifier";
        const string NotificationIdKey = "action_notification_id";
        const string NotificationTagKey = "action_notification_tag";

        static readonly PushNotificationManager current = new PushNotificationManager();
        static PushNotificationResponse delayedOpen;
        static Context context;

        public static string DefaultNotificationChannelId { get; set; } = "PushNotificationChannel";
        public static string DefaultNotificationChannelName { get; set; } = "General";
        public static NotificationImportance DefaultNotificationChannelImportance { get; set; } = NotificationImportance.Default;
        public static int IconResource { get; set; }

        public static IPushNotificationManager Current => current;

        public string Token { get; private set; }

        public event PushNotificationTokenEventHandler OnTokenRefresh;
        public event PushNotificationDataEventHandler OnNotificationReceived;
        public event PushNotificationDataEventHandler OnNotificationDeleted;
        public event PushNotificationErrorEventHandler OnNotificationError;

        PushNotificationResponseEventHandler onNotificationOpened;
        /// <summary>
        /// A notification opened before anyone listened is handed to the first listener.
        /// </summary>
        public event PushNotificationResponseEventHandler OnNotificationOpened
        {
            add
            {
                onNotificationOpened += value;
                var waiting = delayedOpen;
                delayedOpen = null;
                if (waiting != null)
                    value(this, new PushNotificationResponseEventArgs(waiting.Data, waiting.Identifier, waiting.Type));
            }
            remove => onNotificationOpened -= value;
        }

        /// <summary>
        /// resetToken drops the stored token; autoRegistration registers at once.
        /// </summary>
        public static void Initialize(Context appContext, bool resetToken, bool createDefaultNotificationChannel = true, bool autoRegistration = true)
        {
            context = appContext;
            if (resetToken)
                Xamarin.Essentials.SecureStorage.SetAsync(TokenKey, null).Wait();
            // The messaging service gives each install its token at the first start, registered or not.
            current.Token = Xamarin.Essentials.SecureStorage.GetAsync(TokenKey).Result ?? NewToken();
            if (autoRegistration)
                current.RegisterForPushNotifications();
        }

        /// <summary>
        /// Gets this install's messaging token (a new one the first time) and reports it.
        /// </summary>
        public void RegisterForPushNotifications()
        {
            if (string.IsNullOrEmpty(Token))
                Token = NewToken();
            OnTokenRefresh?.Invoke(this, new PushNotificationTokenEventArgs(Token));
        }

        static string NewToken()
        {
            var token = Guid.NewGuid().ToString("N");
            Xamarin.Essentials.SecureStorage.SetAsync(TokenKey, token).Wait();
            return token;
        }

        /// <summary>
        /// An intent carrying a notification's data (the extras of a tapped notification) is
        /// reported as opened; the notification it came from is taken away.
        /// </summary>
        public static void ProcessIntent(Activity activity, Intent intent, bool enableDelayedResponse = true)
        {
            var extras = intent?.Extras;
            if (extras == null || extras.IsEmpty)
                return;

            var parameters = new Dictionary<string, object>();
            foreach (var key in extras.KeySet())
                parameters[key] = $"{extras.Get(key)}";
            var identifier = extras.GetString(ActionIdentifierKey, string.Empty);

            var id = extras.GetInt(NotificationIdKey, -1);
            if (id != -1 && (activity ?? context)?.GetSystemService(Context.NotificationService) is NotificationManager manager)
                manager.Cancel(extras.GetString(NotificationTagKey, null), id);

            var response = new PushNotificationResponse(parameters, identifier);
            if (current.onNotificationOpened == null && enableDelayedResponse)
                delayedOpen = response;
            else
                current.onNotificationOpened?.Invoke(current, new PushNotificationResponseEventArgs(response.Data, response.Identifier, response.Type));
        }

        public static void RegisterData(IDictionary<string, object> data) =>
            current.OnNotificationReceived?.Invoke(current, new PushNotificationDataEventArgs(data));

        public static void RegisterDelete(IDictionary<string, object> data) =>
            current.OnNotificationDeleted?.Invoke(current, new PushNotificationDataEventArgs(data));
    }

    /// <summary>
    /// The push notification channel of this platform.
    /// </summary>
    public static class CrossPushNotification
    {
        public static IPushNotificationManager Current => PushNotificationManager.Current;
    }
}
