/*
 * Customer status fields, including a direct deposit record and a health flag, which Json.NET
 * reads into public fields rather than properties through the camelCase JsonProperty names.
 */
using System;
using Newtonsoft.Json;
using ValvaLor.Api.Models;
using ValvaLor.Api.Models.ClickSwitch;


namespace ValvaLor.Api.Responses.ClickSwitch
{
    public class CustomerStatusResponse : ResponseBase
    {
        [JsonProperty("isCustomerV3")]
        public Boolean IsCustomerV3;

        [JsonProperty("customerStatus")]
        public int CustomerStatus;

        [JsonProperty("directDeposit")]
        public DirectDeposit DirectDeposit;

        [JsonProperty("isClickSwitchHealthy")]
        public bool IsClickSwitchHealthy;


    }
}
