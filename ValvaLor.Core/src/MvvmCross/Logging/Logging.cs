/*
 * Sends errors to App Center. Every exception path ends in LogException, which builds one property
 * dictionary and sends it both as a tracked crash error and as an "Exception" analytics event. A
 * device id read from a JWT becomes the App Center user id, and a session id, once set, is
 * attached to every later report.
 */
using ValvaLor.Api.Interfaces.Configuration;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;


namespace MvvmCross.Logging
{
    public class Logging : IMvxLog, IHttpLogging
    {
        /// <summary>
        /// Guid.Empty means no session; only a non-empty id is added to reports as SessionId.
        /// </summary>
        private Guid _sessionId = Guid.Empty;

        public string SetLoggingDeviceID(string deviceToken)
        {
            if (!String.IsNullOrEmpty(deviceToken) && new JwtSecurityTokenHandler().CanReadToken(deviceToken))
            {
                var token = new JwtSecurityTokenHandler().ReadJwtToken(deviceToken);
                // SingleOrDefault gives null when the claim is missing and throws when the token
                // holds more than one deviceId claim; a null or empty id leaves the App Center
                // user id unchanged and is returned as it is.
                var deviceId = token?.Claims?.SingleOrDefault(c => c.Type == "deviceId")?.Value;
                if (!String.IsNullOrEmpty(deviceId))
                    AppCenter.SetUserId(deviceId);
                return deviceId;
            }

            return String.Empty;
        }

        public void SetLoggingSessionID(Guid sessionId)
        {
            _sessionId = sessionId;
        }

        public void Debug(string message)
        {

        }

        /// <summary>
        /// A call with only a message binds here rather than to the overload with optional
        /// customData, since C# prefers the candidate that needs no default arguments.
        /// </summary>
        public void Error(string message)
        {
            LogException(new Exception(message));
        }

        public void Error(string message, Dictionary<string, string> customData = null)
        {
            LogException(message, customData);
            Debug(message + string.Join(Environment.NewLine, customData?.Select(kv => kv.Key + "=" + kv.Value) ?? new string[] { }));
        }

        public void ErrorException(string message, Exception ex)
        {
            LogException(ex, message);
            Debug(message + "\n" + ex.StackTrace);
        }

        public void ErrorException(string message, Exception ex, params string[] tags)
        {
            var crashData = new Dictionary<string, string>();

            if (tags.Length > 0)
            {
                // Keys are tag, tag1, tag2 and so on: tags {"a","b"} give tag=a and tag1=b.
                for (var i = 0; i < tags.Length; i++)
                    crashData.Add(i == 0 ? "tag" : "tag" + i, tags[i]);
            }

            LogException(ex, message, crashData);
            Debug(message + "\n" + ex.StackTrace + "\n" + string.Join(", ", tags));
        }

        public void LogException(Exception ex, string customErrorMessage = "", Dictionary<string, string> customData = null)
        {
            var crashData = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(customErrorMessage))
                crashData.Add("DetailedErrorMessage", customErrorMessage);
            if (_sessionId != Guid.Empty)
            {
                crashData.Add("SessionId", _sessionId.ToString());
            }
            // Dictionary.Add throws on a duplicate key, so customData holding DetailedErrorMessage
            // or SessionId fails here before anything is tracked.
            if (customData != null)
            {
                foreach (var d in customData)
                    crashData.Add(d.Key, d.Value);
            }
            Crashes.TrackError(ex, crashData);

            Analytics.TrackEvent("Exception", crashData);
        }

        public void LogException(string errorMessage, Dictionary<string, string> customData = null)
        {
            var ex = new Exception(errorMessage);
            LogException(ex, "", customData);
        }

        /// <summary>
        /// Endpoint "orders" with timeout 30 gives the exception message "Timeout Endpoint: orders"
        /// and the property Timeout=30.
        /// </summary>
        public void LogTimeout(string endpoint, int timeout)
            => LogException("Timeout Endpoint: " + endpoint, new Dictionary<string, string>() { { "Timeout", timeout.ToString()} });
    }
}
