/*
 * Response to one notification: the chosen option type plus any response data text.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class NotificationRequest
    {
        public int NotificationId { get; set; }

        public NotificationOptionType NotificationResponse { get; set; }

        public string ResponseData { get; set; }
    }
}
