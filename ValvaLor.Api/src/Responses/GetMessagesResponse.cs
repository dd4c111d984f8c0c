/*
 * Messages returned as an indexable IList in Results on a plain ResponseBase.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetMessagesResponse : ResponseBase, IResponseBase
    {
        public IList<Message> Results { get; set; }
    }
}
