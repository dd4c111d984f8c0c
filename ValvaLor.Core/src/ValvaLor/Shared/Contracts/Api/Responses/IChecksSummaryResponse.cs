using ValvaLor.Shared.Contracts.Api.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Responses;
using ValvaLor.Shared.Api.Helpers;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What ChecksSummaryResponse holds, as the screens read it.
    /// </summary>
    public interface IChecksSummaryResponse
    {
        IEnumerable<ICheckTransactionSummary> Results { get; set; }
    }
}
