/*
 * Routes each communication-settings call through the inherited ValvaLorAPIService by wrapping the
 * injected service call in a lambda, and returns the task that the wrapper produces. The only
 * state is the service reference set once in the constructor, and the shown code requires no
 * particular call order.
 */
using System.Threading.Tasks;
using MvvmCross.Logging;
using MvvmCross.Navigation;

using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

using ValvaLor.Core.Interfaces;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Model-layer facade over the communication settings service; each method forwards one call
    /// through the inherited ValvaLorAPIService wrapper, so error handling and logging for these
    /// calls live in BaseModel rather than here.
    /// </summary>
    public class CCESettingsModel : BaseModel, ICCESettingsModel
    {
        private readonly ICCESettingsService _commSettingsService;

        /// <summary>
        /// Only the settings service is kept here; the log, navigation service and config go
        /// straight to BaseModel.
        /// </summary>
        public CCESettingsModel(ICCESettingsService commsService, IMvxLog mvxLog, IMvxNavigationService mvxNavigationService, Config config) : base(mvxLog, mvxNavigationService, config)
        {
            _commSettingsService = commsService;
        }

        public Task<CCESettingsResponse> GetCCESettings(int personID)
        {
            // The lambda captures personID and defers the service call until the wrapper invokes
            // it, rather than starting it here.
            return ValvaLorAPIService(() => _commSettingsService.GetCCESettings(personID));
        }

        public Task<ResponseBase> SetCCESettings(UpdateCCESettingsRequest request)
        {
            return ValvaLorAPIService(() => _commSettingsService.SetCCESettings(request));
        }

        public Task<CCERegistrationResponse> RegisterForPushNotifications(CCERegisterForPushNotificationsRequest request)
        {
            return ValvaLorAPIService(() => _commSettingsService.RegisterForPushNotifications(request));
        }

        public Task<ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId)
        {
            // The opt-in flag and account id are forwarded unchanged, so no validation happens at
            // this layer.
            return ValvaLorAPIService(() => _commSettingsService.SetReceiveNotificationComms(optIn, personAccountId));
        }

        /// <summary>
        /// Expression-bodied, but it forwards through the same wrapper as the block-bodied methods
        /// above.
        /// </summary>
        public Task<CCEGeneralSettingsResponse> GetCCEGeneralSettings() => ValvaLorAPIService(() => _commSettingsService.GetCCEGeneralSettings());

        public Task<ResponseBase> SetCCEGeneralSettings(UpdateCCEGeneralSettingsRequest userPrefs) => ValvaLorAPIService(() => _commSettingsService.SetCCEGeneralSettings(userPrefs));
    }
}
