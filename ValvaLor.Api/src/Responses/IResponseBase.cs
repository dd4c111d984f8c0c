/*
 * Declares the common response shape: a numeric code, a message, an HTTP status, extra parameters
 * and a handled exception, all settable.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace ValvaLor.Api.Responses
{
    public interface IResponseBase
    {
        int Code { get; set; }

        string Message { get; set; }

        HttpStatusCode StatusCode { get; set; }

        // Additional information returned with API Responses
        Dictionary<string, object> Params { get; set; }

        Exception HandledException { get; set; }
    }
}
