/*
 * Declares persistent device storage for tokens, user identity, the session id and one-time prompt
 * flags. Every value is read-only here, and writes go through SaveValue with a key name.
 * IDeviceStoreKeys supplies key names for the stored values and for a ServiceId. Logout, WipeStore
 * and ClearDeviceToken clear stored data at different scopes.
 */
using System;
using System.Threading.Tasks;

namespace ValvaLor.Shared.Contracts.Storage
{
    public interface IDeviceStore
    {
        Task Initialize();
        void Logout();
        string DeviceToken { get; }
        string ApiDeviceId { get;  }
        string AccessToken { get; }
        string RefreshToken { get; }
        string ParterToken { get; }
        Guid? SessionId { get; }
        string Username { get; }
        string UserEmail { get; }
        string UserId { get; }
        /// <summary>
        /// The nullable flags tell never stored (null) apart from stored false.
        /// </summary>
        bool? DidAlreadyPromptForLocation { get; }
        bool? DidAlreadyShowRepowerTour { get; }
        bool? DidAlreadyShowAllPointATMDisclosure { get; }
        IDeviceStoreKeys Keys { get; }
        /// <summary>
        /// Only strings can be written, so flags, dates and the session Guid go in as text.
        /// </summary>
        void SaveValue(string key, string value);
        void WipeStore();

        void ClearDeviceToken();

        bool? HasRegisteredForPushNotifications { get; }
        string PushNotificaitonToken { get; }
        bool? PushNotificationsPromptShown { get; }
        void CheckUserChanged(string userId);
        DateTime? LastResourceUpdate { get; }
        bool? DidUserResetQuestionsThroughChangePin { get; }

    }

    /// <summary>
    /// Exposes the storage key names to pass as the key argument of SaveValue.
    /// </summary>
    public interface IDeviceStoreKeys
    {
        string Username { get; }
        string UserId { get; }
        string UserEmail { get; }
        string DeviceToken { get; }
        string ApiDeviceId { get; }
        string AccessToken { get; }
        string PartnerToken { get; }
        string RefreshToken { get; }
        string ServiceId { get; }
        string DidAlreadyPromptForLocation { get; }
        string DidAlreadyShowRepowerTour { get; }
        string DidAlreadyShowAllPointATMDisclosure { get; }
        string SessionId { get; }
        string HasRegisteredForPushNotifications { get; }
        string PushNotificaitonToken { get; }
        string PushNotificationsPromptShown { get; }
        string LastResourceUpdate { get; }
        string DidUserResetQuestionsThroughChangePin { get; }
    }
}
