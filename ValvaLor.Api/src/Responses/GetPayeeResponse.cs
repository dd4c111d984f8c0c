/*
 * Extends the Payee model with the IResponseBase status members, so a single payee and the call
 * outcome deserialize onto one object.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;
using System.Net;

namespace ValvaLor.Api.Responses
{
    public class GetPayeeResponse : Payee, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }
}
