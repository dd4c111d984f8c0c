/*
 * Ties a person id to a device and a flag that selects the kind of push notification registration
 * request.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using Refit;

namespace ValvaLor.Api.Requests
{
    public class CCERegisterForPushNotificationsRequest
    {
        public int PersonId { get; set; }
        public CCERegistrationRequestType PushRegistrationFlag { get; set; }
        public CCEDeviceToRegister Device { get; set; }
    }
}
