// Stand-in for ApptentiveSDK.Android.Apptentive: the app registers with its key and signature, engages
// events and sets custom data. No dashboard can be reached from here, so no interaction is configured for
// any event: Engage records the event and answers that nothing was shown.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace ApptentiveSDK.Android
{
    public static class Apptentive
    {
        static readonly object gate = new object();
        public static bool IsRegistered { get; private set; }
        public static readonly List<string> EngagedEvents = new List<string>();
        public static readonly Dictionary<string, object> CustomDeviceData = new Dictionary<string, object>();
        public static readonly Dictionary<string, object> CustomPersonData = new Dictionary<string, object>();

        public static void Register(Application application, string apptentiveKey, string apptentiveSignature) =>
            IsRegistered = application != null && !string.IsNullOrEmpty(apptentiveKey) && !string.IsNullOrEmpty(apptentiveSignature);

        public static bool Engage(Context context, string eventName)
        {
            if (!IsRegistered) return false;
            lock (gate) EngagedEvents.Add(eventName);
            return false;
        }

        public static void AddCustomDeviceData(string key, string value) { lock (gate) CustomDeviceData[key] = value; }
        public static void AddCustomPersonData(string key, string value) { lock (gate) CustomPersonData[key] = value; }
        public static void AddCustomPersonData(string key, Java.Lang.Object value) { lock (gate) CustomPersonData[key] = value; }
    }
}
