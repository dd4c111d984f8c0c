/*
 * A switch status read from JSON, together with its allowed action names and its validation
 * results. Those results hold account and overall messages plus a dictionary of per-field entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class State
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("actions")]
        public List<string> Actions { get; set; }

        [JsonProperty("validation")]
        public StateValidation Validation { get; set; }
    }
    public class StateValidation
    {
        [JsonProperty("accounts")]
        public List<string> Accounts;

        [JsonProperty("fields")]
        public Dictionary<string, object> Fields;

        [JsonProperty("overall")]
        public List<string> Overall;
    }
}
