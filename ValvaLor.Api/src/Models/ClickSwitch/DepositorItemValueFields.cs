/*
 * Typed form of the depositor's entered fields: name, phone, website, mailing address, numeric
 * category and two custom identifiers.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositorItemValueFields
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
        [JsonProperty("website")]
        public string Website { get; set; }
        [JsonProperty("mailingAddress")]
        public DepositorItemValueFieldMailingAddress MailingAddress { get; set; }
        [JsonProperty("category")]
        public int? Category { get; set; }
        [JsonProperty("Custom_SSN4")]
        public string Custom_SSN4 { get; set; }
        /// <summary>
        /// The JSON key contains a slash, which a C# identifier cannot. The attribute therefore
        /// maps that key onto Custom_EmployeeId.
        /// </summary>
        [JsonProperty("Custom_Employee/ID")]
        public string Custom_EmployeeId { get; set; }
    }
}
