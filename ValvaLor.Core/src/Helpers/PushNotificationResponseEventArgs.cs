/*
 * Event arguments with the same shape as PushNotificationResponse: payload, identifier and
 * category type set once by the constructor, with Identifier defaulting to empty and Type to
 * Default.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Helpers
{
    public class PushNotificationResponseEventArgs : EventArgs
    {
        public string Identifier { get; }
        public IDictionary<string, object> Data { get; }
        public PushNotificationCategoryType Type { get; }

        public PushNotificationResponseEventArgs(IDictionary<string, object> data, string identifier = "", PushNotificationCategoryType type = PushNotificationCategoryType.Default)
        {
            Identifier = identifier;
            Data = data;
            Type = type;
        }
    }
}
