/*
 * Top-level JSON envelope holding one depositor item and its kind and lang strings.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class Depositor
    {
        [JsonProperty("item")]
        public DepositorItem Item { get; set; }
        [JsonProperty("kind")]
        public string Kind { get; set; }
        [JsonProperty("lang")]
        public string Lang { get; set; }
    }
}
