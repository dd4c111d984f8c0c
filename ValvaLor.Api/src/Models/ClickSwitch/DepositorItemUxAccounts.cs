/*
 * Holds the account limits for an item: an overall limit, maximums for checking and savings,
 * selectable choices and fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemUxAccounts
    {
        /// <summary>
        /// Nullable, so an absent key reads as null, not as a limit of zero.
        /// </summary>
        [JsonProperty("limit")]
        public int? Limit { get; set; }
        [JsonProperty("maxChecking")]
        public int? MaxChecking { get; set; }
        [JsonProperty("maxSavings")]
        public int? MaxSavings { get; set; }
        [JsonProperty("choices")]
        public List<DepositorItemUxAccountsChoice> Choices { get; set; }
        [JsonProperty("fields")]
        public List<Field> Fields { get; set; }
    }
}
