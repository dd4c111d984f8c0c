/*
 * Groups the UX constraints for an item: the account rules plus a list of field definitions.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemUx
    {
        [JsonProperty("accounts")]
        public DepositorItemUxAccounts Accounts { get; set; }
        [JsonProperty("fields")]
        public List<Field> Fields { get; set; }
    }
}
