/*
 * Carries a latitude/longitude pair and a collection of repower locations as a JSON response,
 * extending ResponseBase.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class RepowerLocationsResponse : ResponseBase
    {
        /// <summary>
        /// The JSON keys are "Lat" and "Lon".
        /// </summary>
        [JsonProperty(PropertyName = "Lat")]
        public double Latitude { get; set; }

        [JsonProperty(PropertyName = "Lon")]
        public double Longitude { get; set; }

        /// <summary>
        /// With no JsonProperty attribute, Newtonsoft's default naming applies to this key.
        /// </summary>
        public IEnumerable<RepowerLocation> Locations { get; set; }
    }
}
