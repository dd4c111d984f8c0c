using System;
using System.Threading.Tasks;
using MvvmCross.Localization;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Builds the text shown for a failed call: the server's message when it sent one, else the
    /// resource text (formatted with its parameters). HandleException hands the exception of a
    /// failed background task to ExceptionHelper instead of losing it.
    /// </summary>
    public static class ErrorMessageHandler
    {
        public static string GenerateErrorMessage(IMvxTextProvider textProvider, string message, ErrorType errorType,
            string resourceFile = "Shared", string errorMessageResource = "GenericAPIError", params string[] resourceParameters)
        {
            if (!string.IsNullOrWhiteSpace(message))
                return message;

            var text = textProvider.GetText(resourceFile, errorMessageResource);
            return resourceParameters?.Length > 0 ? string.Format(text, resourceParameters) : text;
        }

        public static string GenerateErrorMessage(IMvxTextProvider textProvider, IResponseBase response, ErrorType errorType,
            string resourceFile = "Shared", string errorMessageResource = "GenericAPIError", params string[] resourceParameters) =>
            GenerateErrorMessage(textProvider, response?.Message, errorType, resourceFile, errorMessageResource, resourceParameters);

        public static async Task HandleException(Task task)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ProcessException(ex);
            }
        }
    }
}
