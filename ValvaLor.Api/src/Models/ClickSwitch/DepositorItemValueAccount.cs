/*
 * One entered account value, identified by index, with its split settings nested under "fields".
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemValueAccount
    {
        [JsonProperty("index")]
        public int? Index;
        [JsonProperty("fields")]
        public DepositorItemValueAccountFields Fields;
    }
}
