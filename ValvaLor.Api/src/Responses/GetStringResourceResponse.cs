/*
 * Returns a list of Content results tagged with a request id string.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetStringResourceResponse : ResponseBase
    {
        public String RequestId { get; set; }
        public List<Content> Results { get; set; }
    }
}
