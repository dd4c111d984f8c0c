/*
 * Mailing address from the depositor's entered values, with three lines, city, state and zip.
 * Every part is a string exactly as the JSON holds it, so a zip keeps any leading zeros.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemValueFieldMailingAddress
    {
        [JsonProperty("line1")]
        public string Line1 { get; set; }
        [JsonProperty("line2")]
        public string Line2 { get; set; }
        [JsonProperty("line3")]
        public string Line3 { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("zip")]
        public string Zip { get; set; }
    }
}
