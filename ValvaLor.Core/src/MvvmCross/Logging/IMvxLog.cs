/*
 * Declares an error-logging contract: plain messages with optional custom data, exceptions with
 * optional tags, and setters that tie entries to a device and a session.
 */
using System;
using System.Collections.Generic;

namespace MvvmCross.Logging
{
    public interface IMvxLog
    {
        void Error(string message);
        /// <summary>
        /// A call with only a message binds to the one-argument overload above, since C# prefers a
        /// candidate that needs no default arguments.
        /// </summary>
        void Error(string message, Dictionary<string, string> customData = null);

        void ErrorException(string message, Exception ex);
        void ErrorException(string message, Exception ex, params string[] tags);

        void LogException(Exception ex, string customErrorMessage = "", Dictionary<string, string> customData = null);

        string SetLoggingDeviceID(string userId);
        void SetLoggingSessionID(Guid sessionId);
    }
}
