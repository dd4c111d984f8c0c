/*
 * Fixed key names for DeviceStore: each value is the dictionary key for one stored item, and
 * ServiceId names the SecureStorage entry holding the whole JSON blob. Keys built with nameof
 * equal their property names, so AccessToken maps to "AccessToken". Renaming such a property
 * changes its key, and values already stored under the old key are no longer found.
 */
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.Storage
{
    public class DeviceStoreKeys : IDeviceStoreKeys
    {
        public string UserId => "UserId";
        public string Username => "Username";
        public string UserEmail => "UserEmail";
        /// <summary>
        /// Changing this points both Initialize and background writes at a different SecureStorage
        /// entry.
        /// </summary>
        public string ServiceId => "ValvaLor";
        public string Token => "Token";
        public string DeviceToken => "DeviceToken";
        public string ApiDeviceId => "ApiDeviceId";
        public string DidAlreadyPromptForLocation => nameof(DidAlreadyPromptForLocation);
        public string DidAlreadyShowRepowerTour => nameof(DidAlreadyShowRepowerTour);
		public string DidAlreadyShowAllPointATMDisclosure => nameof(DidAlreadyShowAllPointATMDisclosure);
		public string PartnerToken => nameof(PartnerToken);
        public string SessionId => nameof(SessionId);
        public string AccessToken => nameof(AccessToken);
        public string RefreshToken => nameof(RefreshToken);
        public string MigratedFromAuth => nameof(MigratedFromAuth);

		public string HasRegisteredForPushNotifications => nameof(HasRegisteredForPushNotifications);
        public string PushNotificaitonToken => nameof(PushNotificaitonToken);
	    public string PushNotificationsPromptShown => nameof(PushNotificationsPromptShown);

        public string LastResourceUpdate => nameof(LastResourceUpdate);
        
        public string DidUserResetQuestionsThroughChangePin => nameof(DidUserResetQuestionsThroughChangePin);
    }
}
