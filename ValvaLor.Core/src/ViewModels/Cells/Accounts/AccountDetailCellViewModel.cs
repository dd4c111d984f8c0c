/*
 * Holds the data for one account row in a list, including the raw AccountsResponse. DisplayAccount
 * builds the row label from the name and the last four characters of the account number.
 * IsNotExternal is false only for the external checking and external savings types. Navigate does
 * nothing.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Shared;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Cells.Accounts
{
    public class AccountDetailCellViewModel : NavCellViewModel
    {
        protected override string CaptureId { get { return string.Empty; } }

        public string AccountType { get; set; }

        public string AccountIcon { get; set; }

        public long AccountId { get; set; }

        public string AccountNumber { get; set; }

        public decimal Amount { get; set; }

        public string NameDetail { get; set; }

        public string Value { get; set; }

        public string ValueDetail { get; set; }

        public AccountType Type { get; set; }

        public string DisplayAccount
        {
            get
            {
                // Numbers of four or more characters are cut to their last four, so "123456789"
                // becomes "6789". Null, empty or shorter values are kept as they are, so "12"
                // gives "#12".
                var accountNumber = !string.IsNullOrEmpty(AccountNumber) && AccountNumber.Length > 3 ? AccountNumber.Substring(AccountNumber.Length - 4, 4) : AccountNumber;
                var displayName = $"{Name} - #{accountNumber}";

                return displayName;
            }
        }

        /// <summary>
        /// Shows if account is external or not
        /// </summary>
        public bool IsNotExternal
        { get { return Type != ValvaLor.Api.Enums.AccountType.ExternalChecking && Type != ValvaLor.Api.Enums.AccountType.ExternalSavings; } }

        /// <summary>
        /// Holds account response
        /// </summary>
        public AccountsResponse AccountResponse { get; set; }

        public override Task Navigate()
        {
            // Returns null instead of a task, so this cell defines no navigation of its own.
            return null;
        }

        /// <summary>
        /// set tick mark to checked if set to complete
        /// </summary>
        public MenuItemState ItemState { get; set; } = MenuItemState.Completed;
    }
}
