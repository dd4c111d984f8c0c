using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Support;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What MessageRequest holds, as the screens read it.
    /// </summary>
    public interface IMessageRequest
    {
        string SupportMessage { get; set; }
        string Category { get; set; }
    }
}
