using ValvaLor.Api.Requests;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What TrustedFlagRequest holds, as the screens read it.
    /// </summary>
    public interface ITrustedFlagRequest
    {
        bool IsTrusted { get; set; }
    }
}
