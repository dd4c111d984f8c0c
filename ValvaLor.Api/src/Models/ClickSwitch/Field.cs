/*
 * Describes one form field as read from JSON: its key, label, type, required flag, validation
 * pattern and message, body text and any selectable options. Value is excluded from serialization
 * and lives only in memory.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class Field
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("required")]
        public bool? Required { get; set; }

        [JsonProperty("regex")]
        public string Regex { get; set; }

        [JsonProperty("validationMessage")]
        public string ValidationMessage { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }

        [JsonProperty("selections")]
        public List<FieldSelection> Selections { get; set; }

        [JsonIgnore]
        public string Value { get; set; }
    }
}
