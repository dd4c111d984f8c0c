// Stand-in for Microsoft.AppCenter, Microsoft.AppCenter.Analytics and Microsoft.AppCenter.Crashes:
// Start, the user id, events and errors are written to the log (standard error), nothing is sent.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>
        /// appSecret is ignored here, while the real Start uses it to connect the app; the services
        /// are only named in the log line.
        /// </summary>
        public static void Start(string appSecret, params Type[] services) =>
            Log($"Start {string.Join(", ", services.Select(s => s.Name))}");

        public static void SetUserId(string userId) => Log($"User {userId}");

        internal static void Log(string line) => Console.Error.WriteLine($"[AppCenter] {line}");

        internal static string Format(IDictionary<string, string> properties) =>
            properties == null || properties.Count == 0 ? string.Empty : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) =>
            AppCenter.Log($"Event {name}{AppCenter.Format(properties)}");
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null) =>
            AppCenter.Log($"Error {exception?.GetType().Name}: {exception?.Message}{AppCenter.Format(properties)}");
    }
}
