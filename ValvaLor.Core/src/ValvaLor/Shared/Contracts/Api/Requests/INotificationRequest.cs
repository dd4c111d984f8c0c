using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Requests;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What NotificationRequest holds, as the screens read it.
    /// </summary>
    public interface INotificationRequest
    {
        int NotificationId { get; set; }
        NotificationOptionType NotificationResponse { get; set; }
        string ResponseData { get; set; }
    }
}
