/*
 * Handles taps on notification actions. It copies every intent extra into a dictionary, turning
 * each value into its interpolated string form, and passes that to
 * PushNotificationManager.RegisterData. Then it cancels the notification named by
 * "action_notification_id", with or without its tag.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace ValvaLor.Shared.Droid.Services
{
    [BroadcastReceiver]
    public class PushNotificationActionReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            IDictionary<string, object> data = new Dictionary<string, object>();

            var intentExtras = intent.Extras;
            if (intentExtras != null && !intentExtras.IsEmpty)
            {
                foreach (var key in intentExtras.KeySet())
                {
                    data.Add(key, $"{intentExtras.Get(key)}");
                }
            }

            PushNotificationManager.RegisterData(data);

            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            // -1 stands for a missing id, whether the extras are absent or lack the key, and in
            // that case nothing is cancelled.
            var actionId = intentExtras?.GetInt("action_notification_id", -1) ?? -1;
            if (actionId != -1)
            {
                var actionTag = intentExtras.GetString("action_notification_tag", string.Empty);
                if (actionTag == null)
                {
                    notificationManager.Cancel(actionId);
                    return;
                }

                notificationManager.Cancel(actionTag, actionId);
            }
        }
    }
}
