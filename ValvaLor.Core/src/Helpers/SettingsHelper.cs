using System;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Navigation;

namespace ValvaLor.Core.Helpers
{
    public static class SettingsHelper
    {
        private const string ResourceKey = nameof(SettingsHelper);

        /// <summary>
        /// Overwrites LastErrorCode and SessionExpiry on config as a side effect, then returns them
        /// joined in that order.
        /// </summary>
        public static string BLCat800(this IApiConfig config)
        {
            config.LastErrorCode = "KEY_PART_1";
            config.SessionExpiry = "KEY_PART_2";
            return config.LastErrorCode + config.SessionExpiry;
        }

        /// <summary>
        /// Sends the otp code.
        /// </summary>
        /// <returns>
        /// true if it was successful otherwise false
        /// </returns>
        /// <param name="caller">The calling context</param>
        /// <param name="captureId">The tracking token</param>
        /// <param name="navigationService">The navigation service.</param>
        /// <param name="userDialogs">The popups that can be used.</param>
        /// <param name="userService">The user model.</param>
        /// <param name="logService">The service to generate diagnostic logs.</param>
        /// <param name="settingsOtpDetails">The details for the settings one time passcode.</param>
        public static async Task<bool> SendOtpCode(object caller, string captureId, IMvxNavigationService navigationService, IDialogs userDialogs, IUserModel userService, ILogService logService, SettingsOtpDetails settingsOtpDetails)
        {
            try
            {
                var sendResponse = await userService.SendOtpCode(settingsOtpDetails.OtpMethod.GetDescription());

                // Only HTTP 200 counts as sent. A null response or any other status, including
                // other 2xx codes, goes to ShowError and returns false.
                if ( sendResponse?.StatusCode == HttpStatusCode.OK )
                {
                    await navigationService.Navigate<SettingsConfirmationSentViewModel, OtpConfirmationMethodTypes, bool>(settingsOtpDetails.OtpMethod);

                    return true;
                }

                await logService.ShowError(caller, captureId, sendResponse, ErrorType.Login_SendOtpCode, ResourceKey, "FailedSendOtpGenericMessage");

                return false;
            }
            finally
            {
                // Runs on every exit. Exceptions are not caught here, so they still propagate
                // after the loading indicator is hidden.
                userDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Overwrites ErrorCodeExtData and AviaryTag on config, then returns them joined in that
        /// order.
        /// </summary>
        public static string CLCat067(this IApiConfig config)
        {
            config.ErrorCodeExtData = "KEY_PART_3";
            config.AviaryTag = "KEY_PART_4";
            return config.ErrorCodeExtData + config.AviaryTag;
        }
    }
}
