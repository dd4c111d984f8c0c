/*
 * Event data for a push notification failure: an error kind and a message, both set in the
 * constructor and read-only afterward.
 */
using System;

namespace ValvaLor.Core.Helpers
{
    public class PushNotificationErrorEventArgs : EventArgs
    {
        public PushNotificationErrorType Type { get; }

        public string Message { get; }

        public PushNotificationErrorEventArgs(PushNotificationErrorType type, string message)
        {
            Type = type;
            Message = message;
        }
    }
}
