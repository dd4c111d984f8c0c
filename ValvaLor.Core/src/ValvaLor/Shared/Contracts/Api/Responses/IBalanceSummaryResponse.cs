/*
 * Screens read a balance summary reply through this interface: a code, a message, an HTTP status
 * and a map of named parameters.
 */
using System.Collections.Generic;
using System.Net;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Responses;
using ValvaLor.Shared.Api;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What BalanceSummaryResponse holds, as the screens read it.
    /// </summary>
    public interface IBalanceSummaryResponse
    {
        /// <summary>
        /// Nullable, so a reply may carry no code at all.
        /// </summary>
        int? Code { get; set; }
        string Message { get; set; }
        HttpStatusCode StatusCode { get; set; }
        Dictionary<string, object> Params { get; set; }
    }
}
