/*
 * Thread creation result reduced to a single Success flag.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class CreateThreadResponse : ResponseBase, IResponseBase
    {
        public bool Success { get; set; }
    }
}
