/*
 * Receives push notification callbacks: an error string, an opened response, and received
 * parameters as a string-to-object dictionary.
 */
using ValvaLor.Core.Helpers;
using System.Collections.Generic;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPushNotificationHandler
    {
        void OnError(string error);
        void OnOpened(PushNotificationResponse response);
        void OnReceived(IDictionary<string, object> parameters);
    }
}
