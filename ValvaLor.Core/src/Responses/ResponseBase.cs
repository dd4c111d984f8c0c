/*
 * Base response with an optional numeric code, a message, the HTTP status and a dictionary of
 * extra parameters; subclasses add their payload properties.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using System.Collections.Generic;
using System.Net;

namespace ValvaLor.Core.Responses
{
    public class ResponseBase : IResponseBase
    {
        public int? Code { get; set; }

        public string Message { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public Dictionary<string, object> Params { get; set; }
    }
}
