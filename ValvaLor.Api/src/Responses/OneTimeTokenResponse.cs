/*
 * Extends OneTimeTokenItem with the IResponseBase members, so the token fields and the call
 * outcome sit on one object instead of a wrapped payload.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;

namespace ValvaLor.Api.Responses
{
    public class OneTimeTokenResponse : ValvaLor.Api.Models.OneTimeTokenItem, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }
}
