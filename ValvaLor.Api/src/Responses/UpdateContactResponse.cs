/*
 * Extends RightNowContact with the IResponseBase members, so the updated contact fields and the
 * call outcome arrive on one object.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;
using System.Net;

namespace ValvaLor.Api.Responses
{
    public class UpdateContactResponse : RightNowContact, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }
}
