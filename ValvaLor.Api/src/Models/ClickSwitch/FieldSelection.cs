/*
 * One selectable option of a Field, read as a key and a label.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class FieldSelection
    {
        [JsonProperty("key")]
        public string Key;

        [JsonProperty("label")]
        public string Label;
    }
}
