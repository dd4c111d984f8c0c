/*
 * Declares asynchronous calls for the current person: reading person data and settings, the
 * trusted flag, addresses, email and phone, application settings, security questions and answers,
 * notifications, one-time passcodes, email promos and true name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IUserModel : IBaseModel
    {
        Task<PersonResponse> GetPerson();
        Task<PersonSettingsResponse> GetPersonSettings();
        Task<ResponseBase> SetTrustedFlag(TrustedFlagRequest request);
        Task<UpdateAddressResponse> UpdateAddresses(UpdateAddressesRequest request);
        Task<ResponseBase> UpdateEmailPhone(UpdateEmailPhoneRequest request);
        Task<GetPersonApplicationSettingsResponse> GetPersonApplicationSettings();
        Task<ResponseBase> UpdatePersonApplicationSetting(UpdatePersonApplicationSettingRequest request);
        Task<SecurityQuestionsResponse> GetSecurityQuestions();
        Task<ResponseBase> CreateSecurityQuestionAnswersBatch(IEnumerable<SecurityQuestionAnswer> answers);
        /// <summary>
        /// refreshNotifications is an int rather than a bool, and is 0 when omitted.
        /// </summary>
        Task<NotificationResponse> GetPersonNotifications(int refreshNotifications = 0);
        Task<ResponseBase> UpdatePersonNotification(NotificationRequest notificationRequest);
        /// <summary>
        /// Sending and verifying a passcode both take the method as a string; verifying also takes
        /// the entered code.
        /// </summary>
        Task<ResponseBase> SendOtpCode(string personOtpMethod);
        Task<ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode);
        Task<bool> AllowEmailPromos();
        Task<ResponseBase> UpdateTrueNameEnabledStatus(bool isEnabled);
        /// <summary>
        /// The enabled state is read back as a plain bool, while UpdateTrueNameEnabledStatus
        /// returns a full response.
        /// </summary>
        Task<bool> GetTrueNameEnabledStatus();
        /// <summary>
        /// Takes the account as a long id, the true name and emboss name as separate strings, and a
        /// legalNameIncluded flag.
        /// </summary>
        Task<ResponseBase> UpdateTrueName(long accountID, string trueName, string embossName, bool legalNameIncluded);
    }
}
