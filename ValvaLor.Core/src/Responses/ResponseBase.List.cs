/*
 * A response that is also a List<T>, so list payloads carry the code, message, HTTP status and
 * parameter fields alongside their items.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using System.Collections.Generic;
using System.Net;

namespace ValvaLor.Core.Responses
{
    public class ResponseBase<T> : List<T>, IResponseBase
    {
        public int? Code { get; set; }

        public string Message { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public Dictionary<string, object> Params { get; set; }
    }
}
