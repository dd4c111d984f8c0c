/*
 * Answers a notification: the id of the notification, the option chosen from
 * NotificationOptionType, and any extra response text.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Requests
{
    public class NotificationRequest : INotificationRequest
    {
        public int NotificationId { get; set; }
        public NotificationOptionType NotificationResponse { get; set; }
        public string ResponseData { get; set; }
    }
}
