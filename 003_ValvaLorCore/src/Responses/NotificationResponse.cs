using System.Collections.Generic;
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class NotificationResponse : ResponseBase, INotificationResponse
    {
        public IEnumerable<INotification> Notifications { get; set; }
    }
}
