/*
 * Split amount and split type kept as raw strings. The amount is not parsed to a decimal here.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemValueAccountFields
    {
        [JsonProperty("splitAmount")]
        public string SplitAmount;
        [JsonProperty("splitType")]
        public string SplitType;
    }
}
