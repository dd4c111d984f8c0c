using ValvaLor.Shared.Contracts.Api.Models;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Responses;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What NotificationResponse holds, as the screens read it.
    /// </summary>
    public interface INotificationResponse
    {
        IEnumerable<INotification> Notifications { get; set; }
    }
}
