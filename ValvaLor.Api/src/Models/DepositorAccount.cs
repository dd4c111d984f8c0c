using System;
using System.Globalization;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model that contains information of an account from a depositor.
    /// </summary>
    public class DepositorAccount
    {
        /// <summary>
        /// Gets or sets the identifier of the account.
        /// </summary>
        public long? AccountId { get; set; }

        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Gets or sets the account number.
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the type of the account (Checking, Savings, etc.).
        /// </summary>
        public string AccountType { get; set; }

        /// <summary>
        /// Gets or sets the name of the institution.
        /// </summary>
        public string InstitutionName { get; set; }

        /// <summary>
        /// Gets or sets the routing number.
        /// </summary>
        public string RoutingNumber { get; set; }

        /// <summary>
        /// Gets the account name and the last 4 digits of the account number
        /// </summary>
        public string DisplayAccount
        {
            // The result is the account name, " - #", then the account number, shortened to its
            // last four characters when it has four or more.
            get
            {
                // Numbers of three characters or fewer, null or empty are kept whole, so Substring
                // never gets a negative start; "123456789" gives "6789", "123" stays "123".
                var lastFourAccountNumber = string.IsNullOrEmpty(AccountNumber) || AccountNumber.Length <= 3
                    ? AccountNumber
                    : AccountNumber.Substring(AccountNumber.Length - 4, 4);

                // A null name or number becomes an empty part, e.g. " - #6789".
                return $"{AccountName} - #{lastFourAccountNumber}";
            }
        }

        /// <summary>
        /// Gets or sets the split amount in DOLLARS or PERCENTAGE, where (0 <= value <= 100)
        /// </summary>
        public double? SplitAmount { get; set; }

        /// <summary>
        /// Gets or sets the type of the Deposit split: DOLLARS or PERCENTAGE.
        /// </summary>
        public string SplitUnitType { get; set; }

        /// <summary>
        /// Value indicating is remainder and there is not split, so only the remaining amounts are used
        /// </summary>
        public bool IsRemainder => !SplitAmount.HasValue || Math.Abs(SplitAmount.Value) < 0.01;

        /// <summary>
        /// Is external in a post only transfer
        /// </summary>
        public bool IsExternal => !string.IsNullOrEmpty(AccountType) &&
                                  AccountType.ToUpper(CultureInfo.InvariantCulture).Contains("EXTERNAL");

        /// <summary>
        /// Gets or sets the type of the deposit split.
        /// Plain text value: "DollarAmount" or "Percentage"
        /// </summary>
        [JsonIgnore]
        public string DepositSplitType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the deposit is a quick split.
        /// </summary>
        public bool IsQuickSplit { get; set; }
    }
}
