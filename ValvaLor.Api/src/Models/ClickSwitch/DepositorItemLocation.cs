/*
 * Location of a depositor item, with every part kept as a string exactly as received.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemLocation
    {
        [JsonProperty("locationId")]
        public string LocationId { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("line1")]
        public string Line1 { get; set; }
        [JsonProperty("line2")]
        public string Line2 { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("zip")]
        public string Zip { get; set; }
        /// <summary>
        /// Formats "City, State Zip" and trims only Zip. For example, "Austin", "TX" and " 78701 "
        /// give "Austin, TX 78701". JsonIgnoreAttribute keeps it out of serialized output.
        /// </summary>
        [JsonIgnoreAttribute]
        public string LongAddress { get => $"{City}, {State} {Zip?.Trim()}"; }
    }
}
