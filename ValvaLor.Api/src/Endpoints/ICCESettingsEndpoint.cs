/*
 * Declares the Refit calls that read and write a person's CCE settings and general settings,
 * register for push notifications and set the notification-comms opt-in. Each method becomes one
 * HTTP request, and the CancellationToken goes to the request rather than into the URL.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface ICCESettingsEndpoint : IEndpointBase
    {
        [Get("/v2/cce/settings/{personID}")]
        Task<CCESettingsResponse> GetCCESettings(int personID, CancellationToken cancellationToken);

        [Put("/v2/cce/settings")]
        Task<ResponseBase> SetCCESettings([Body] UpdateCCESettingsRequest userPreferences, CancellationToken cancellationToken);

        [Post("/v2/cce/register")]
        Task<CCERegistrationResponse> RegisterForPushNotifications([Body] CCERegisterForPushNotificationsRequest registerRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Both values go in the query string and no body is sent; personAccountId is a long, while
        /// GetCCESettings takes an int personID.
        /// </summary>
        [Put("/v2/cce/notificationcomms?optIn={optIn}&personAccountId={personAccountId}")]
        Task<ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId, CancellationToken cancellationToken);

        [Get("/v2/cce/generalsettings")]
        Task<CCEGeneralSettingsResponse> GetCCEGeneralSettings(CancellationToken cancellationToken);

        [Put("/v2/cce/generalsettings")]
        Task<ResponseBase> SetCCEGeneralSettings([Body] UpdateCCEGeneralSettingsRequest userPreferences, CancellationToken cancellationToken);
    }
}
