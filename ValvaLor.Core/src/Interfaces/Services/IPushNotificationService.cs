/*
 * Declares push notification state and steps: registration and tap flags, the feature status,
 * enabling, checking whether to prompt, registering a device token with a hub, and syncing
 * permission status with that hub.
 */
using ValvaLor.Api.Enums;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPushNotificationService
    {
        bool SystemCanRegister { get; set; }
        bool PushNotificationTapped { get; set; }
        /// <summary>
        /// Read-only, unlike the two settable flags above.
        /// </summary>
        CCEPushEnabledStatus PushFeatureStatus { get; }
        Task<bool> EnablePushNotifications();
        Task<bool> UserDeclinedPushNotifications();
        Task<bool> ShouldPromptForPushNotifications();
        Task<bool> RegisterDeviceWithHubForPush(string token);
        Task<bool> CheckNotificationsFeatureStatus();
        bool IsPushNotificationFeatureEnabled();
        Task SyncPushPermissionStatusWithHub();
        bool CheckToLaunchNativeEnablePrompt();
    }
}
