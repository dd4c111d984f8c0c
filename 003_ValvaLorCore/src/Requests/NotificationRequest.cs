using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Requests
{
    public class NotificationRequest : INotificationRequest
    {
        public int NotificationId { get; set; }
        public NotificationOptionType NotificationResponse { get; set; }
        public string ResponseData { get; set; }
    }
}
