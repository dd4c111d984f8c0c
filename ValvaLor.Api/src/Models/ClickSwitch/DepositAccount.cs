/*
 * Maps one deposit account of the JSON payload through Newtonsoft.Json property names. It also
 * adds JSON-ignored helpers computed from those fields. Setting InternalAccountType fills the
 * AccountType string, so the enum and the string agree only when the enum is set last.
 */
using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models.ClickSwitch
{
    public class DepositAccount
    {
        /// <summary>
        /// Backing store for InternalAccountType. JSON never fills it, so after deserialization it
        /// holds the enum default until it is set in code.
        /// </summary>
        private AccountType _internalAccountType;

        [JsonProperty("accountId")]
        public long? AccountId { get; set; }
        [JsonProperty("accountName")]
        public string AccountName { get; set; }
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        /// <summary>
        /// This string can change on its own or through the InternalAccountType setter. Changing it
        /// here never updates _internalAccountType.
        /// </summary>
        [JsonProperty("accountType")]
        public string AccountType { get; set; }
        [JsonProperty("institutionName")]
        public string InstitutionName { get; set; }
        [JsonProperty("routingNumber")]
        public string RoutingNumber { get; set; }
        [JsonProperty("splitAmount")]
        public decimal? SplitAmount { get; set; }
        [JsonProperty("splitType")]
        public string SplitType { get; set; }
        [JsonProperty("isQuickSplit")]
        public bool? IsQuickSplit { get; set; }

        [JsonIgnore]
        public AccountType InternalAccountType
        {
            get => _internalAccountType;
            // HighYieldSavings and ExternalSavings become "Savings". Every other enum value,
            // including the default, becomes "Checking".
            set
            {
                _internalAccountType = value;
                switch (value)
                {
                    case ValvaLor.Api.Enums.AccountType.HighYieldSavings:
                    case ValvaLor.Api.Enums.AccountType.ExternalSavings:
                        AccountType = "Savings";
                        break;
                    default:
                        AccountType = "Checking";
                        break;
                }
            }
        }
        /// <summary>
        /// Shows the last four characters when the number has four or more. For example, "Main"
        /// with "123456789" gives "Main - #6789". A null, empty or shorter number is used as is, so
        /// a null number yields "Main - #".
        /// </summary>
        [JsonIgnore]
        public string DisplayAccount { get { var lastFour = string.IsNullOrEmpty(AccountNumber) || AccountNumber.Length <= 3 ? AccountNumber : AccountNumber.Substring(AccountNumber.Length - 4, 4); return $"{AccountName} - #{lastFour}"; } }
        /// <summary>
        /// ToLower makes the match case-insensitive, so "Remainder" counts. A null SplitType
        /// compares as null and gives false.
        /// </summary>
        [JsonIgnore]
        public bool IsRemainder => SplitType?.ToLower() == "remainder";
        /// <summary>
        /// Uses the same case-insensitive, null-to-false check as IsRemainder, with "currency"
        /// marking a split by a fixed amount.
        /// </summary>
        [JsonIgnore]
        public bool IsSplitByAmount => SplitType?.ToLower() == "currency";
        [JsonIgnore]
        public string DepositSplitType { get; set; }
    }
}
