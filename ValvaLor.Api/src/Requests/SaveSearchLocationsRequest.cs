/*
 * An address saved with its location type.
 */
using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Requests
{
    public class SaveSearchLocationsRequest
    {
        public string Address { get; set; }

        /// <summary>
        /// Serialized by enum name rather than number through StringEnumConverter.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public LocationType Type { get; set; }
    }
}
