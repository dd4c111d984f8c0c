/*
 * Response to a push notification: payload, identifier and category type, each set once through
 * get-only properties. Identifier defaults to an empty string and Type to Default.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Helpers
{
    public class PushNotificationResponse
    {
        public string Identifier { get; }
        public IDictionary<string, object> Data { get; }
        public PushNotificationCategoryType Type { get; }

        public PushNotificationResponse(IDictionary<string, object> data, string identifier = "", PushNotificationCategoryType type = PushNotificationCategoryType.Default)
        {
            Identifier = identifier;
            Data = data;
            Type = type;
        }
    }
}
