/*
 * Event arguments that expose the payload dictionary passed to the constructor through a get-only
 * property.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Helpers
{
    public class PushNotificationDataEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; }

        public PushNotificationDataEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }
    }
}
