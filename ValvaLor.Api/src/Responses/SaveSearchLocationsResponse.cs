/*
 * Returns a single success flag along with the shared status members.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SaveSearchLocationsResponse : ResponseBase
    {
        public bool Success { get; set; }
    }
}
