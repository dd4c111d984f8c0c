using System;
using System.Threading.Tasks;
using MvvmCross.Localization;
using MvvmCross.Logging;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Turns a failure into the text shown to the user: the server's own message when it sent
    /// one, else the localized resource (Shared.GenericAPIError unless named) with its
    /// parameters filled in. The error type is logged by the callers, not shown.
    /// </summary>
    public static class ErrorMessageHandler
    {
        public static string GenerateErrorMessage(IMvxTextProvider textProvider, string message, ErrorType errorType,
            string resourceFile = "Shared", string errorMessageResource = "GenericAPIError", params object[] resourceParameters)
        {
            if (!string.IsNullOrWhiteSpace(message))
                return message;

            var text = textProvider.GetText(resourceFile, errorMessageResource);
            return resourceParameters?.Length > 0 ? string.Format(text, resourceParameters) : text;
        }

        public static string GenerateErrorMessage(IMvxTextProvider textProvider, IResponseBase response, ErrorType errorType,
            string resourceFile = "Shared", string errorMessageResource = "GenericAPIError", params object[] resourceParameters)
            => GenerateErrorMessage(textProvider, response?.Message, errorType, resourceFile, errorMessageResource, resourceParameters);

        /// <summary>
        /// Awaits the work and logs a failure instead of letting it escape, so a background load
        /// that throws leaves the screen as it is.
        /// </summary>
        public static async Task HandleException(Task task)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                if (Mvx.IoCProvider.TryResolve<IMvxLog>(out var log))
                    log.LogException(ex);
            }
        }
    }
}
