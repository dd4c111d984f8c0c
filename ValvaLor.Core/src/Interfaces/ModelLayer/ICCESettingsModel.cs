/*
 * Declares reads and writes of per-person CCE settings and general CCE settings, push-notification
 * registration, and a notification-communications opt-in tied to a person account id. Writes
 * return ResponseBase, and reads return dedicated response types.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface ICCESettingsModel : IBaseModel
    {
        Task<CCESettingsResponse> GetCCESettings(int personID);

        Task<ResponseBase> SetCCESettings(UpdateCCESettingsRequest request);

        Task<CCERegistrationResponse> RegisterForPushNotifications(CCERegisterForPushNotificationsRequest request);

        Task<ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId);

        Task<CCEGeneralSettingsResponse> GetCCEGeneralSettings();

        Task<ResponseBase> SetCCEGeneralSettings(UpdateCCEGeneralSettingsRequest userPrefs);
    }
}
