/*
 * Adds the response status fields (code, message, HTTP status, parameters) to the Account model,
 * so one object holds the account data and the call status.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using ValvaLor.Shared.Api;
using ValvaLor.Api.Responses;
using System.Collections.Generic;
using System.Net;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Responses
{
    public class BalanceSummaryResponse : Account, IBalanceSummaryResponse
    {
        public int? Code { get; set; }

        public string Message { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public Dictionary<string, object> Params { get; set; }
    }
}
