/*
 * Describes one depositor item as the JSON presents it: identifiers, a location, metadata, entered
 * values, UX constraints and action names. The numbers are nullable, so a missing key stays null
 * rather than becoming zero.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItem
    {
        [JsonProperty("index")]
        public int? Index { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("targetId")]
        public long? TargetId { get; set; }
        [JsonProperty("location")]
        public DepositorItemLocation Location { get; set; }
        [JsonProperty("accountHolderIndex")]
        public int? AccountHolderIndex { get; set; }
        /// <summary>
        /// Typed as object so any JSON shape is accepted. Newtonsoft.Json stores objects and arrays
        /// here as JToken values, not typed classes.
        /// </summary>
        [JsonProperty("metadata")]
        public object Metadata { get; set; }
        [JsonProperty("values")]
        public DepositorItemValues Values { get; set; }
        [JsonProperty("ux")]
        public DepositorItemUx Ux { get; set; }
        [JsonProperty("state")]
        public State State { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("actions")]
        public List<string> Actions { get; set; }
    }
}
