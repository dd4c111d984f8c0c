/*
 * Wraps the user service's person, settings, notification, OTP, security-question and true-name
 * calls, routing each one through BaseModel's ValvaLorAPIService wrapper. The person and
 * notification responses go through CacheHelper.CacheApiResult with per-instance Cache objects.
 * Reset clears both caches, and a notification update clears the notification cache. The composite
 * methods build on these calls: AllowEmailPromos chains GetPerson into the settings model, and the
 * true-name status methods read and write application setting 14 as text. Each failure in
 * AllowEmailPromos and GetTrueNameEnabledStatus is reported through the log service's ShowError
 * and turned into false.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ModelLayer
{
    public class UserModel : BaseModel, IUserModel
    {
        /// <summary>
        /// These caches belong to each instance, unlike the static dictionaries in TaxFormsModel.
        /// </summary>
        private readonly Cache<NotificationResponse> _notificationResponse = new Cache<NotificationResponse>();
        private readonly Cache<PersonResponse> _personResponse = new Cache<PersonResponse>();
        /// <summary>
        /// Used only by AllowEmailPromos, which fetches the marketing opt-out setting through it.
        /// </summary>
        private readonly ICCESettingsModel _cCESettings;
        private readonly IDialogs _dialogs;
        private readonly IMvxTextProvider _textProvider;
        private readonly IUserService _userService;
        private readonly ILogService _logService;
        private readonly IMvxLog _mvxLog;

        public UserModel(IUserService userService, IMvxLog mvxLog, IDialogs dialogs, IMvxTextProvider textProvider,
            ICCESettingsModel cCESettings, IMvxNavigationService navService, ILogService logService, Config config) : base(mvxLog, navService, config)
        {
            _userService = userService;
            _dialogs = dialogs;
            _textProvider = textProvider;
            _cCESettings = cCESettings;
            _logService = logService;
            _mvxLog = mvxLog;
        }

        public override void Reset()
        {
            // Resets the base state first, then empties both caches, so the next GetPerson or
            // GetPersonNotifications call does not reuse data fetched before the reset.
            base.Reset();
            _personResponse.Clear();
            _notificationResponse.Clear();
        }

        public Task<ResponseBase> CreateSecurityQuestionAnswersBatch(IEnumerable<SecurityQuestionAnswer> answers) =>
            ValvaLorAPIService<ResponseBase>(() => _userService.CreateSecurityQuestionAnswersBatch(answers));

        public async Task<PersonResponse> GetPerson()
        {
            // The cache lookup sits inside the API wrapper, so a cached person and a freshly
            // fetched one pass through the same wrapper.
            var response = await ValvaLorAPIService<PersonResponse>(() =>
                CacheHelper.CacheApiResult(_personResponse, () => _userService.GetPerson()));

            // Normalises a blank or whitespace-only TrueName to an empty string before returning.
            if (string.IsNullOrWhiteSpace(response?.TrueName)) response.TrueName = string.Empty;

            return response;
        }

        public Task<GetPersonApplicationSettingsResponse> GetPersonApplicationSettings() =>
            ValvaLorAPIService<GetPersonApplicationSettingsResponse>(() => _userService.GetPersonApplicationSettings());

        /// <summary>
        /// refreshNotifications is passed only inside the fetch delegate handed to CacheApiResult,
        /// next to the single notification cache.
        /// </summary>
        public Task<NotificationResponse> GetPersonNotifications(int refreshNotifications = 0) =>
            ValvaLorAPIService<NotificationResponse>(() =>
                CacheHelper.CacheApiResult(_notificationResponse,
                    () => _userService.GetPersonNotifications(refreshNotifications)));

        public Task<PersonSettingsResponse> GetPersonSettings() =>
            ValvaLorAPIService<PersonSettingsResponse>(() => _userService.GetPersonSettings());

        public Task<SecurityQuestionsResponse> GetSecurityQuestions() =>
            ValvaLorAPIService<SecurityQuestionsResponse>(() => _userService.GetSecurityQuestions());

        public Task<ResponseBase> SendOtpCode(string personOtpMethod) =>
            ValvaLorAPIService<ResponseBase>(() => _userService.SendOtpCode(personOtpMethod));

        public Task<ResponseBase> SetTrustedFlag(TrustedFlagRequest request) =>
            ValvaLorAPIService<ResponseBase>(() => _userService.SetTrustedFlag(request));

        public Task<UpdateAddressResponse> UpdateAddresses(UpdateAddressesRequest request) =>
            ValvaLorAPIService<UpdateAddressResponse>(() => _userService.UpdateAddresses(request));

        public Task<ResponseBase> UpdateEmailPhone(UpdateEmailPhoneRequest request) =>
            ValvaLorAPIService<ResponseBase>(() => _userService.UpdateEmailPhone(request));

        public Task<ResponseBase> UpdatePersonApplicationSetting(UpdatePersonApplicationSettingRequest request) =>
            ValvaLorAPIService<ResponseBase>(() => _userService.UpdatePersonApplicationSetting(request));

        public async Task<ResponseBase> UpdatePersonNotification(NotificationRequest notificationRequest)
        {
            var response = await ValvaLorAPIService<ResponseBase>(async () =>
                await _userService.UpdatePersonNotification(notificationRequest));

            // Cleared whatever the update returns, so the next GetPersonNotifications call does
            // not reuse the response cached before the change.
            _notificationResponse.Clear();

            return response;
        }

        public Task<ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode) =>
            ValvaLorAPIService<ResponseBase>(() => _userService.VerifyOtpCode(personOtpMethod, otpCode));

        public async Task<bool> AllowEmailPromos()
        {
            var person = await GetPerson();

            // A null person or any non-200 status shows the generic API error under
            // CommSettings_NoPersonLoad and returns false.
            if (person?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, string.Empty, person, ErrorType.CommSettings_NoPersonLoad, "Shared",
                    "GenericAPIError");
                return false;
            }

            // A missing or zero PersonId stops before the settings call and returns false without
            // showing an error.
            var personID = person?.PersonId ?? 0;
            if (personID == 0) return false;

            var settingsResponse = await _cCESettings.GetCCESettings(personID);

            // A null or non-200 settings response shows the generic error under
            // CommSettings_NoSettingsLoad, a different error type from the person failure above.
            if (settingsResponse?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, string.Empty, settingsResponse,
                    ErrorType.CommSettings_NoSettingsLoad, "Shared", "GenericAPIError");
                return false;
            }

            // The value is the inverse of OptOutReceiveEmailMarketingComms, with true when
            // it is absent.
            var enablePromos = !(settingsResponse?.OptOutReceiveEmailMarketingComms ?? false);

            return enablePromos;
        }

        /// <summary>
        /// Setting 14 holds the preferred-name flag as text; a missing setting or a value
        /// bool.TryParse cannot read counts as disabled.
        /// </summary>
        public async Task<bool> GetTrueNameEnabledStatus()
        {
            var applicationSettings = await GetPersonApplicationSettings();
            // A non-200 response shows the generic error with TrueName_GetStatusFailed and reports
            // the feature as disabled.
            if (applicationSettings.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, string.Empty, applicationSettings, ErrorType.TrueName_GetStatusFailed, "Shared", "GenericAPIError");
                return false;
            }

            var trueNameStatus = applicationSettings.Find(setting => setting.Id == 14);
            // For example, "True", "true" or "FALSE" parse normally, while "1", "yes" or a null
            // value fail TryParse and so yield false.
            var isTrueNameEnabled = trueNameStatus != null && bool.TryParse(trueNameStatus.Value, out var parsedStatus) && parsedStatus;

            return isTrueNameEnabled;
        }

        /// <summary>
        /// Writes "TRUE" or "FALSE" to setting 14, which bool.TryParse reads back case-insensitively.
        /// </summary>
        public Task<ResponseBase> UpdateTrueNameEnabledStatus(bool isEnabled)
        {
            var request = new UpdatePersonApplicationSettingRequest
            {
                Setting = new PersonApplicationSetting { Id = 14, Value = isEnabled ? "TRUE" : "FALSE" }
            };

            // Goes through UpdatePersonApplicationSetting, so the same API wrapper applies and
            // nothing cached here is cleared.
            return UpdatePersonApplicationSetting(request);
        }

        public Task<ResponseBase> UpdateTrueName(long accountID, string trueName, string embossName, bool legalNameIncluded)
        {

            // BypassBlackListedWord is fixed at false, so callers of this method cannot set it.
            var request = new PersonTrueNameRequest
            {
                AccountID = accountID,
                TrueName = trueName,
                BypassBlackListedWord = false,
                EmbossName = embossName,
                LegalNameIncluded = legalNameIncluded,             
            };

            // The response is returned unchecked; callers must inspect its status themselves.
            return ValvaLorAPIService<ResponseBase>(() => _userService.UpdateTrueName(request));
        }
    }
}
