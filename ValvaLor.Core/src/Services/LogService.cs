/*
 * Sends app analytics through App Center and functional logs through the functional logging model,
 * and shows localized error alerts. Every LogAppEvent overload ends in the AnalyticsRequest
 * overload, which stamps the session, category, functional-log flag and name into the event data
 * before tracking. LogCommand and LogError run inside Task.Run, so callers return before anything
 * is sent and never see exceptions from that work. ShowError builds the message, hands it to
 * LogError, and then awaits an alert unless logOnly is set.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Shared.Contracts.Storage;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Localization;

namespace ValvaLor.Core.Services
{
    public class LogService : ILogService
    {
        private readonly IDeviceInfo _deviceInfo;
        private readonly IDeviceStore _deviceStore;
        private readonly IMvxTextProvider _textProvider;
        private readonly IDialogs _dialogs;
        private readonly IFunctionalLoggingModel _functionalLoggingService;

        public LogService(
            IDeviceInfo deviceInfo,
            IDeviceStore deviceStore,
            IMvxTextProvider textProvider,
            IDialogs dialogs,
            IFunctionalLoggingModel functionalLoggingService)
        {
            _deviceInfo = deviceInfo;
            _deviceStore = deviceStore;
            _textProvider = textProvider;
            _dialogs = dialogs;
            _functionalLoggingService = functionalLoggingService;
        }
        /// <summary>
        /// A null session id falls back to the device store's current session; the event is sent as
        /// a non-functional generic event.
        /// </summary>
        public void LogAppEvent(string eventToTrack, Guid? sessionId = null)
        {
            if (sessionId == null)
                sessionId = _deviceStore.SessionId;

            var request = new AnalyticsRequest
            {
                EventName = eventToTrack,
                SessionId = sessionId,
                EventType = FunctionalLoggingEventType.genericEvent,
                IsFunctionalLog = false
            };

            LogAppEvent(request);
        }

        /// <summary>
        /// Wraps a single name/value pair as the event data and leaves IsFunctionalLog unset on the
        /// request.
        /// </summary>
        public void LogAppEvent(string eventName, FunctionalLoggingEventType eventType, string parameterName, string parameterValue)
        {
            var sessionId = _deviceStore.SessionId;
            var request = new AnalyticsRequest
            {
                EventName = eventName,
                EventType = eventType,
                SessionId = sessionId
            };

            request.EventData = new System.Collections.Generic.Dictionary<string, string>
            {
              { parameterName, parameterValue }
            };

            LogAppEvent(request);
        }

        /// <summary>
        /// Mutates the request's dictionary. Add throws ArgumentException if the caller already put
        /// in SessionId, Category, IsFunctionalLog or Name, and SessionId.Value throws when the
        /// request has no session.
        /// </summary>
        public void LogAppEvent(AnalyticsRequest request)
        {
            if (request.EventData == null)
                request.EventData = new System.Collections.Generic.Dictionary<string, string>();

            var isFunctionalLog = request.IsFunctionalLog;

            request.EventData.Add("SessionId", request.SessionId.Value.ToString());
            request.EventData.Add("Category", request.EventType.GetDescription());
            request.EventData.Add("IsFunctionalLog", isFunctionalLog.ToString());
            request.EventData.Add("Name", request.EventName);

            // Functional logs are all tracked under the single name "FunctionalLog", with their
            // real name kept in the "Name" entry. Other events are tracked under their own name.
            var analyticTrackEventNameOverride = isFunctionalLog ? "FunctionalLog" : request.EventName;

            Analytics.TrackEvent(analyticTrackEventNameOverride, request.EventData);
        }

        /// <summary>
        /// On a background task, sends one functional log action whose page is the caller's type
        /// name, then mirrors it as a functional analytics event. In that event "ViewModel" in the
        /// page name becomes "Page", so a SettingsViewModel caller is logged as "SettingsPage".
        /// </summary>
        public void LogCommand(object caller, string captureId, string contextData = null, FunctionalLoggingEventType eventType = FunctionalLoggingEventType.loaded, string textContext = "Completed")
        {
            // The event type string is computed before the task starts, and the task body uses
            // that string.
            var eventTypeString = eventType.ToString();

            Task.Run(async () =>
            {
                var sessionId = _deviceStore.SessionId;

                var functionalLoggingRequest = new FunctionalLoggingRequest
                {
                    CaptureId = captureId,
                    CurrentPage = caller.GetType().Name,
                    ContextData = contextData,
                    EventType = eventTypeString,
                    TextContent = "Completed",
                    Timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                };

                var actionsList = new System.Collections.Generic.List<FunctionalLoggingRequest>(new[] { functionalLoggingRequest });

                // The analytics copy is sent only after LogActivity completes, so an exception
                // there means no analytics event is sent.
                await _functionalLoggingService.LogActivity(actionsList, sessionId.Value, _deviceInfo.AppVersion);

                var analyticsRequest = new AnalyticsRequest
                {
                    EventData = new System.Collections.Generic.Dictionary<string, string>
                    {
                      { "CurrentPage" , caller.GetType().Name.Replace("ViewModel", "Page")},
                      { "ContextData" , contextData},
                      { "TextContent" , textContext},
                      { "Timestamp" , DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString() }
                    },
                    EventName = captureId,
                    EventType = eventType,
                    SessionId = sessionId,
                    IsFunctionalLog = true
                };
                LogAppEvent(analyticsRequest);
            });
        }

        /// <summary>
        /// Both ShowError overloads differ only in whether the message is built from a plain string
        /// or from an API response.
        /// </summary>
        public async Task ShowError(object caller, string captureId, string message, ErrorType errorType, string resourceFile = "Shared", string errorMessageResource = "GenericAPIError", string[] resourceParameters = null, bool logOnly = false)
        {
            string errorMessage = ValvaLor.Core.Helpers.ErrorMessageHandler.GenerateErrorMessage(_textProvider, message, errorType, resourceFile, errorMessageResource, resourceParameters);

            LogError(caller, captureId, errorType, errorMessage);

            if (!logOnly) await _dialogs.AlertAsync(errorMessage);
        }

        public async Task ShowError(object caller, string captureId, IResponseBase response, ErrorType errorType, string resourceFile = "Shared", string errorMessageResource = "GenericAPIError", string[] resourceParameters = null, bool logOnly = false)
        {
            string errorMessage = ValvaLor.Core.Helpers.ErrorMessageHandler.GenerateErrorMessage(_textProvider, response, errorType, resourceFile, errorMessageResource, resourceParameters);

            LogError(caller, captureId, errorType, errorMessage);

            if (!logOnly) await _dialogs.AlertAsync(errorMessage);
        }

        /// <summary>
        /// On a background task, reports the message as an App Center error, with the caller's page
        /// name, error type, session and failed category as properties. It then adds the message
        /// and tracks an "Exception" analytics event with the same dictionary.
        /// </summary>
        public void LogError(object caller, string captureId, ErrorType errorType, string errorMessage)
        {
            Task.Run(() =>
            {
                var sessionId = _deviceStore.SessionId;

                var request = new AnalyticsRequest
                {
                    EventData = new System.Collections.Generic.Dictionary<string, string>
                {
                  { "CurrentPage" , caller.GetType().Name.Replace("ViewModel", "Page")},
                  { "ErrorType" , errorType.ToString()}
                },
                    EventName = captureId,
                    EventType = FunctionalLoggingEventType.failed,
                    SessionId = sessionId
                };

                if (request.EventData == null)
                    request.EventData = new System.Collections.Generic.Dictionary<string, string>();

                request.EventData.Add("SessionId", request.SessionId.Value.ToString());
                request.EventData.Add("Category", FunctionalLoggingEventType.failed.GetDescription());
                Crashes.TrackError(new Exception(errorMessage), request.EventData);

                // ExceptionMessage is added only after TrackError has been called.
                request.EventData.Add("ExceptionMessage", errorMessage);

                Analytics.TrackEvent("Exception", request.EventData);
            });
        }
    }
}
