using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class RepowerLocationsResponse : ResponseBase
    {
        /// <summary>
        /// Declared as long, so any fractional part of the coordinate cannot be held. The JSON keys
        /// are "Lat" and "Lon".
        /// </summary>
        [JsonProperty(PropertyName = "Lat")]
        public long Latitude { get; set; }

        [JsonProperty(PropertyName = "Lon")]
        public long Longitude { get; set; }

        public IEnumerable<RepowerLocation> Locations { get; set; }
    }
}
