/*
 * Refit interface for the signed-in person under /v2/persons/current. It reads the person,
 * settings, application settings and security questions. It updates the trusted flag, email and
 * phone, addresses, an application setting, notifications and true name through request bodies. It
 * also posts security answers and sends and verifies one-time codes. No call takes a person id;
 * every path names current.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// The signed-in person's profile, settings, notifications and one-time codes.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IUserEndpoint : IEndpointBase
    {
        [Get("/v2/persons/current")]
        Task<PersonResponse> GetPerson(CancellationToken cancellationToken);

        [Get("/v2/persons/current/settings")]
        Task<PersonSettingsResponse> GetPersonSettings(CancellationToken cancellationToken);

        [Put("/v2/persons/current/trustedflag")]
        Task<ResponseBase> SetTrustedFlag([Body] TrustedFlagRequest request, CancellationToken cancellationToken);

        [Put("/v2/persons/current/emailphone")]
        Task<ResponseBase> UpdateEmailPhone([Body] UpdateEmailPhoneRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// UpdateAddresses is the only update here with its own response type,
        /// UpdateAddressResponse; the others return ResponseBase.
        /// </summary>
        [Put("/v2/persons/current/addresses")]
        Task<UpdateAddressResponse> UpdateAddresses([Body] UpdateAddressesRequest request, CancellationToken cancellationToken);

        [Get("/v2/persons/current/applicationsettings")]
        Task<GetPersonApplicationSettingsResponse> GetPersonApplicationSettings(CancellationToken cancellationToken);

        [Put("/v2/persons/current/applicationsettings")]
        Task<ResponseBase> UpdatePersonApplicationSetting([Body] PersonApplicationSetting setting, CancellationToken cancellationToken);

        /// <summary>
        /// All answers go together as one array body, so a batch of three answers is a single POST.
        /// </summary>
        [Post("/v2/persons/current/securityquestions/answers")]
        Task<ResponseBase> CreateSecurityQuestionAnswersBatch([Body] IEnumerable<SecurityQuestionAnswer> answers, CancellationToken cancellationToken);

        [Get("/v2/persons/current/securityquestions")]
        Task<SecurityQuestionsResponse> GetSecurityQuestions(CancellationToken cancellationToken);

        /// <summary>
        /// refreshNotifications is an int in the query, as in refreshNotifications=1.
        /// </summary>
        [Get("/v2/persons/current/notifications?refreshNotifications={refreshNotifications}")]
        Task<NotificationResponse> GetPersonNotifications(int refreshNotifications, CancellationToken cancellationToken);

        [Put("/v2/persons/current/notifications")]
        Task<ResponseBase> UpdatePersonNotification([Body] NotificationRequest notificationRequest, CancellationToken cancellationToken);

        /// <summary>
        /// personOtpMethod becomes the method query value; VerifyOtpCode sends it again next to
        /// otpCode, with no body either time.
        /// </summary>
        [Post("/v2/persons/current/otp/send?method={personOtpMethod}")]
        Task<ResponseBase> SendOtpCode(string personOtpMethod, CancellationToken cancellationToken);

        [Post("/v2/persons/current/otp/verify?method={personOtpMethod}&otpCode={otpCode}")]
        Task<ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode, CancellationToken cancellationToken);

        [Put("/v2/persons/current/truename")]
        Task<ResponseBase> UpdateTrueName([Body] PersonTrueNameRequest request, CancellationToken cancellationToken);
    }
}
