/*
 * Declares the person profile and settings calls: reading the person and their settings, the
 * trusted flag, addresses, email and phone, application settings, security questions and answers,
 * notifications, passcode send and verify, and true name updates.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IUserService : IServiceBase
    {
        Task<PersonResponse> GetPerson(CancellationToken cancellationToken = default);

        Task<PersonSettingsResponse> GetPersonSettings(CancellationToken cancellationToken = default);

        Task<ResponseBase> SetTrustedFlag(TrustedFlagRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns an UpdateAddressResponse, while UpdateEmailPhone below returns only a
        /// ResponseBase.
        /// </summary>
        Task<UpdateAddressResponse> UpdateAddresses(UpdateAddressesRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdateEmailPhone(UpdateEmailPhoneRequest request, CancellationToken cancellationToken = default);

        Task<GetPersonApplicationSettingsResponse> GetPersonApplicationSettings(CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdatePersonApplicationSetting(UpdatePersonApplicationSettingRequest request, CancellationToken cancellationToken = default);

        Task<SecurityQuestionsResponse> GetSecurityQuestions(CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes any IEnumerable of answers, so one call can carry several SecurityQuestionAnswer
        /// items.
        /// </summary>
        Task<ResponseBase> CreateSecurityQuestionAnswersBatch(IEnumerable<SecurityQuestionAnswer> answers, CancellationToken cancellationToken = default);

        /// <summary>
        /// refreshNotifications is an int that defaults to 0, so GetPersonNotifications() passes 0.
        /// </summary>
        Task<NotificationResponse> GetPersonNotifications(int refreshNotifications = 0, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdatePersonNotification(NotificationRequest notificationRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// SendOtpCode and VerifyOtpCode both take a personOtpMethod string, and the verify call
        /// adds the code.
        /// </summary>
        Task<ResponseBase> SendOtpCode(string personOtpMethod, CancellationToken cancellationToken = default);

        Task<ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode, CancellationToken cancellationToken = default);

        Task<ResponseBase> UpdateTrueName(PersonTrueNameRequest request, CancellationToken cancellationToken = default);
    }
}
