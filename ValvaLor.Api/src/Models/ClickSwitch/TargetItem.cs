/*
 * A target identified by an optional numeric id, a name and a type, as read from JSON.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class TargetItem
    {
        [JsonProperty("targetId")]
        public int? TargetId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
