/*
 * Defines the status members shared by responses: a code, a message, the HTTP status, extra params
 * and a handled exception.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;


namespace ValvaLor.Api.Responses
{
    public class ResponseBase : IResponseBase
    {
        public int Code { get; set; }
        public String Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }

    /// <summary>
    /// Derives from List&lt;T&gt;, so a JSON array fills the items; an array has no named fields,
    /// so these status members stay unset by such a body.
    /// </summary>
    public class ResponseBase<T> : List<T>, IResponseBase
    {
        public int Code { get; set; }
        public String Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }
}
