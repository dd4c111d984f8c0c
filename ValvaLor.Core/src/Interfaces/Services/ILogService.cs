/*
 * Declares logging of app events, commands and errors, and two ShowError overloads that take
 * either a response or a message string, plus a resource file and key for the text shown.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface ILogService
    {
        void LogAppEvent(string eventToTrack, Guid? sessionId);
        void LogAppEvent(string eventName, FunctionalLoggingEventType eventType, string parameterName, string parameterValue);
        void LogAppEvent(AnalyticsRequest request);

        /// <summary>
        /// Unless given, contextData is null, eventType is loaded and textContent is "Completed".
        /// </summary>
        void LogCommand(
            object caller,
            string captureId,
            string contextData = null,
            FunctionalLoggingEventType eventType = FunctionalLoggingEventType.loaded,
            string textContent = "Completed");

        void LogError(
            object caller,
            string captureId,
            ErrorType errorType,
            string exceptionMessage = null);

        /// <summary>
        /// Unless given, the text comes from the GenericAPIError key in the Shared resource file,
        /// resourceParameters is null and logOnly is false.
        /// </summary>
        Task ShowError(
            object caller,
            string captureId,
            IResponseBase response,
            ErrorType errorType,
            string resourceFile = "Shared",
            string errorMessageResource = "GenericAPIError",
            string[] resourceParameters = null,
            bool logOnly = false);

        /// <summary>
        /// Takes the same defaults as the overload above, but the caller passes the message as text
        /// instead of a response.
        /// </summary>
        Task ShowError(
            object caller,
            string captureId,
            string message,
            ErrorType errorType,
            string resourceFile = "Shared",
            string errorMessageResource = "GenericAPIError",
            string[] resourceParameters = null,
            bool logOnly = false
        );
    }
}
