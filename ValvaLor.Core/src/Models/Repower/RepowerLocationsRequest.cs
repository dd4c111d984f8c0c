/*
 * A repower location search given an address or lat and lon. The property names are lowercase and
 * the coordinates are strings.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models.Repower
{
    public class RepowerLocationsRequest : IRepowerLocationsRequest
    {
        public string address { get; set; }
        public string lat { get; set; }
        public string lon { get; set; }
    }
}
