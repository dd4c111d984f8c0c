/*
 * Extends SharedAccountPersonProfile with the IResponseBase members, so the profile fields and the
 * call outcome deserialize onto one object.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class SharedAccountPersonProfileResponse : SharedAccountPersonProfile, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }
}
