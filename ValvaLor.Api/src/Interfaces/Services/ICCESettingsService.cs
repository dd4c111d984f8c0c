/*
 * Reads and writes communication preferences, general settings and push-notification registration,
 * each through a Task-returning call with an optional token. Unlike the account and ATM service
 * interfaces here, it does not extend IServiceBase.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Services;

namespace ValvaLor.Api.Interfaces.Services
{
    /// <summary>
    /// Cloud comunication engine (CCE)
    /// THis service is for communication settings and preferences only
    /// </summary>
    public interface ICCESettingsService
    {
        /// <summary>
        /// The person is identified by an int personID here, while SetReceiveNotificationComms
        /// takes a long personAccountId.
        /// </summary>
        Task<CCESettingsResponse> GetCCESettings(int personID, CancellationToken cancellationToken = default);
        Task<ResponseBase> SetCCESettings(UpdateCCESettingsRequest userPrefs, CancellationToken cancellationToken = default);
        Task<CCERegistrationResponse> RegisterForPushNotifications(CCERegisterForPushNotificationsRequest registerRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// optIn true and false both go through this one call, scoped to the given personAccountId.
        /// </summary>
        Task<ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId, CancellationToken cancellationToken = default);
        Task<CCEGeneralSettingsResponse> GetCCEGeneralSettings(CancellationToken cancellationToken = default);
        Task<ResponseBase> SetCCEGeneralSettings(UpdateCCEGeneralSettingsRequest userPrefs, CancellationToken cancellationToken = default);
    }
}
