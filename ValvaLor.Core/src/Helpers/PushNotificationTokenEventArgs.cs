/*
 * Event arguments that carry a push notification token string, fixed at construction.
 */
using System;

namespace ValvaLor.Core.Helpers
{
    public class PushNotificationTokenEventArgs : EventArgs
    {
        public string Token { get; }

        public PushNotificationTokenEventArgs(string token)
        {
            Token = token;
        }
    }
}
