using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models.Support;
using ValvaLor.Core.Responses;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What SupportFaqResponse holds, as the screens read it.
    /// </summary>
    public interface ISupportFaqResponse
    {
        IEnumerable<Faq> Results { get; set; }
    }
}
