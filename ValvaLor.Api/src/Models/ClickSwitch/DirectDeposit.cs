/*
 * Holds one direct deposit switch from the ClickSwitch API, copying the response fields in the
 * constructor and flagging it as ENR when its message contains the supplied ENR content. The
 * JSON-ignored properties are recomputed on every read from the depositor's Ux and Values field
 * definitions: which split types are offered, whether the depositor is web-only and its link, its
 * name, its required fields and its label/value pairs for display. A null anywhere along the
 * Depositor chain gives false, null or an empty string instead of an exception.
 */
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Responses.ClickSwitch;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DirectDeposit
    {
        public DirectDeposit()
        {
        }

        /// <summary>
        /// The check needs both the message and ENRContent to be non-empty, and Contains is
        /// case-sensitive: message "ENR required" with ENRContent "ENR" sets DirectDepositIsEnr to
        /// true, but ENRContent "enr" does not.
        /// </summary>
        public DirectDeposit(DirectDepositResponse apiResponse, string ENRContent = null)
        {
            DirectDepositSwitchId        = apiResponse.DirectDepositSwitchId;
            DirectDepositStepId          = apiResponse.DirectDepositStepId;
            DirectDepositStatusId        = apiResponse.DirectDepositStatusId;
            IsPrintable                  = apiResponse.IsPrintable;
            DepositAccounts              = apiResponse.DepositAccounts;
            Depositor                    = apiResponse.Depositor;
            DirectDepositSubmissionStatus = apiResponse.DirectDepositSubmissionStatus;
            DirectDepositSubmissionDate  = apiResponse.DirectDepositSubmissionDate;
            DirectDepositDocumentId      = apiResponse.DirectDepositDocumentId;
            DirectDepositMessage         = apiResponse.Message;
            this.ENRContent              = !string.IsNullOrEmpty(ENRContent) ? ENRContent : "";
            // A null or empty message, or no ENR content to search for, always gives false.
            if (!string.IsNullOrEmpty(DirectDepositMessage) && !string.IsNullOrEmpty(this.ENRContent))
                DirectDepositIsEnr = DirectDepositMessage.Contains(this.ENRContent);
            else
                DirectDepositIsEnr = false;
        }

        [JsonProperty("directDepositSwitchId")]
        public long? DirectDepositSwitchId { get; set; }

        [JsonProperty("directDepositStepId")]
        public DirectDepositStep DirectDepositStepId { get; set; }

        [JsonProperty("directDepositStatusId")]
        public DirectDepositStatus DirectDepositStatusId { get; set; }

        [JsonProperty("isPrintable")]
        public bool? IsPrintable { get; set; }

        [JsonProperty("depositAccounts")]
        public IEnumerable<DepositAccount> DepositAccounts { get; set; }

        [JsonProperty("depositor")]
        public Depositor Depositor { get; set; }

        [JsonProperty("directDepositSubmissionStatus")]
        public string DirectDepositSubmissionStatus { get; set; }

        [JsonProperty("directDepositSubmissionDate")]
        public DateTime? DirectDepositSubmissionDate { get; set; }

        [JsonProperty("directDepositDocumentId")]
        public long? DirectDepositDocumentId { get; set; }

        [JsonProperty("message")]
        public string DirectDepositMessage { get; set; }

        [JsonIgnore]
        public string ENRContent { get; set; }

        [JsonIgnore]
        public bool DirectDepositIsEnr { get; set; }

        [JsonIgnore]
        public bool IsPercentageSplitPossible
        {
            get
            {
                // True when any account field offers a selection keyed "percentage". A field whose
                // Selections is null counts as no match, and a null chain gives false.
                return Depositor?.Item?.Ux?.Accounts?.Fields?.Any(f => f.Selections?.Any(s => s.Key == "percentage") ?? false) ?? false;
            }
        }

        [JsonIgnore]
        public bool IsAmountSplitPossible
        {
            get
            {
                // Does the same scan as IsPercentageSplitPossible, but a selection keyed
                // "remainder" or "currency" is enough.
                return Depositor?.Item?.Ux?.Accounts?.Fields?.Any(f => f.Selections?.Any(s => s.Key == "remainder" || s.Key == "currency") ?? false) ?? false;
            }
        }

        [JsonIgnore]
        public bool IsSplittingPossible
        {
            get
            {
                var result = false;
                // Needs both an account field keyed "splitType" and an account Limit above 1. A
                // splitType field with Limit 2 gives true, while Limit 1 gives false.
                if (Depositor?.Item?.Ux?.Accounts?.Fields?.Any(f => f.Key == "splitType") == true && Depositor?.Item?.Ux?.Accounts?.Limit > 1)
                {
                    result = true;
                }
                return result;
            }
        }

        [JsonIgnore]
        public bool IsWebDepositorOnly
        {
            get
            {
                // Reads the depositor's top-level Ux fields, not the account fields; any
                // "instructions" field marks the depositor as web-only.
                return Depositor?.Item?.Ux?.Fields?.Any(x => x.Key == "instructions") == true;
            }
        }

        /// <summary>
        /// Like the other properties, a null Depositor, Item, Ux or Fields gives an empty link.
        /// </summary>
        [JsonIgnore]
        public string DepositorWebLink
        {
            get
            {
                if (Depositor?.Item?.Ux?.Fields?.Any(x => x.Key == "instructions") == true)
                {
                    var instructions = Depositor?.Item?.Ux?.Fields?.Where(x => x.Key == "instructions")?.FirstOrDefault();
                    // Takes the first URL-like token from the instructions body: an optional http,
                    // https or ftp scheme, then a run that contains a dot. For example, "Visit
                    // example.com/setup now" yields "example.com/setup", and a body with no match
                    // returns an empty string.
                    var match = Regex.Match(instructions.Body, @"(?:(?:https?|ftp):\/\/)?[\w/\-?=%.]+\.[\w/\-&?=%.]+");
                    return match.Value;
                }
                return string.Empty;
            }
        }

        public string DepositorName
        {
            get
            {
                // Prefers Item.Name and falls back to Values.Fields["name"] only when that is null
                // or empty. A fallback value that is not a string gives null.
                var depositorName = Depositor?.Item?.Name ?? string.Empty;
                if (string.IsNullOrEmpty(depositorName))
                {
                    if (Depositor?.Item?.Values?.Fields?.ContainsKey("name") == true)
                    {
                        depositorName = Depositor.Item.Values.Fields["name"] as string;
                    }
                }
                return depositorName;
            }
        }

 

        [JsonIgnore]
        public IEnumerable<Field> RequiredFields
        {
            get
            {
                // Keeps only fields whose Required is exactly true, so a null Required is
                // excluded, and drops the phone number and SSN keys. A null chain returns null
                // rather than an empty sequence.
                return Depositor?.Item?.Ux?.Fields
                ?.Where(x => 
                    x.Required == true 
                    && x.Key != "PhoneNumber" 
                    && x.Key != "Custom_SSN4" 
                    && x.Key != "Custom_SSN" 
                    && x.Key != "Custom_Joint/SSN" 
                    && x.Key != "Custom_Joint/SSN4"
                );
            }
        }


        [JsonIgnore]
        public bool UserSplitByAmount
        {
            get
            {
                // ToLower makes the match case-insensitive, so a split type of "Currency" or
                // "CURRENCY" also counts.
                return DepositAccounts?.Any(d => d.SplitType?.ToLower() == "currency") ?? false;
            }
        }

        [JsonIgnore]
        public IEnumerable<DisplayFieldValuePair> DisplayFields
        {
            get
            {
                // Inner-joins the Values fields to the Ux fields by key, so only keys present in
                // both appear, then keeps the pairs whose Ux field is required. The query is lazy
                // and runs again on each enumeration.
                if (Depositor?.Item?.Values?.Fields == null) return null;
                if (Depositor?.Item?.Ux?.Fields == null) return null;
                return Depositor?.Item?.Values?.Fields
                    .Join(Depositor?.Item?.Ux?.Fields,
                        values => values.Key,
                        fields => fields.Key,
                        (values, fields) => new { values, fields })
                    .Where(d => d.fields.Required == true)
                    .Select(d => new DisplayFieldValuePair { Label = d.fields.Label, Value = d.values.Value });
                
            }
        }
    }

    /// <summary>
    /// A Ux field label paired with its raw value, as produced by DisplayFields.
    /// </summary>
    public class DisplayFieldValuePair
    {
        public string Label { get; set; }

        public object Value { get; set; }
    }
}
