/*
 * On each broadcast received, copies every intent extra into a dictionary as its string form, with
 * a null value becoming an empty string. It then passes the dictionary to
 * PushNotificationManager.RegisterDelete, even when there are no extras.
 */
using Android.Content;
using System.Collections.Generic;

namespace ValvaLor.Shared.Droid.Services
{
  [BroadcastReceiver]
  public class PushNotificationDeletedReceiver : BroadcastReceiver
  {
    public override void OnReceive(Context context, Intent intent)
    {
      IDictionary<string, object> data = new Dictionary<string, object>();
      var extras = intent.Extras;
      if (extras != null && !extras.IsEmpty)
      {
        var keys = extras.KeySet();
        foreach (var key in keys)
        {
          data.Add(key, $"{extras.Get(key)}");
        }
      }

      PushNotificationManager.RegisterDelete(data);
    }
  }
}
