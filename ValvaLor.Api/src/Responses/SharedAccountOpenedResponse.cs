/*
 * Reports a pending flag and an account id that may be null.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SharedAccountOpenedResponse : ResponseBase 
    {
        public bool Pending { get; set; }
        public long? AccountId { get; set; }
    }
}
