/*
 * One selectable account choice, with an index and a display label, exposed as public fields.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemUxAccountsChoice
    {
        [JsonProperty("index")]
        public int? Index;
        [JsonProperty("label")]
        public string Label;
    }
}
