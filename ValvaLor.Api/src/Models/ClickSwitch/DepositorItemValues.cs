/*
 * Entered values for an item: a list of account entries and free-form fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemValues
    {
        [JsonProperty("accounts")]
        public List<DepositorItemValueAccount> Accounts { get; set; }
        /// <summary>
        /// A string-keyed dictionary of objects, so any field names and value shapes are accepted
        /// without a fixed class.
        /// </summary>
        [JsonProperty("fields")]
        public Dictionary<string, object> Fields { get; set; }
    }
}
