/*
 * Holds one account's display data for binding: the name being edited and its value before
 * editing, identifiers, type and last four digits, plus derived detail text. Setting either the
 * current or the pre-edit name raises a change notice for EnableNameUpdateButton. The button's
 * state therefore re-evaluates whenever either side of its comparison moves.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Transactions;
using MvvmCross;
using MvvmCross.Localization;
using System;

namespace ValvaLor.Core.Models
{
    public class AccountGroupItem : BindableModel
    {
        /// <summary>
        /// Resolved once from the IoC container when the type is first used, so a text provider
        /// must be registered before any item is created.
        /// </summary>
        private static readonly IMvxTextProvider _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

        private string _accountName;
        private string _beforeEditAccountName;

        public AccountGroupItem() { }
        /// <summary>
        /// Copies each property from the given item; a null item throws on the first read.
        /// </summary>
        public AccountGroupItem(AccountGroupItem item)
        {
            Account = item.Account;
            Loan = item.Loan;
            AccountName = item.AccountName;
            BeforeEditAccountName = item.BeforeEditAccountName;
            AccountId = item.AccountId;
            Type = item.Type;
            AccountLastFour = item.AccountLastFour;
        }

        public string AccountName
        {
            get => _accountName;
            set
            {
                _accountName = value;
                RaisePropertyChanged(nameof(EnableNameUpdateButton));
            }
        }

        public string BeforeEditAccountName
        {
            get => _beforeEditAccountName;
            set
            {
                _beforeEditAccountName = value;
                RaisePropertyChanged(nameof(EnableNameUpdateButton));
            }
        }

        public Account Account { get; set; }
        public Loan Loan { get; set; }
        public long AccountId { get; set; }
        public AccountType Type { get; set; }
        public string AccountLastFour { get; set; }

        public string AccountDetail
        {
            get
            {
                string detail;
                // Shared accounts use a localized template filled with the type description, the
                // first owner's display name and the last four digits; with no owners the name
                // part is an empty string.
                if (Account?.IsShared ?? false)
                {
                    string sharedText = string.Empty;
                    if(Account?.AccountOwners?.Count > 0)
                        sharedText = Account.AccountOwners[0].DisplayName;

                    detail = string.Format(_textProvider.GetText("AccountGroupItem", "SharedOwnerLabel"), Type.GetDescription(), sharedText, AccountLastFour);
                }
                else
                {
                    // A non-shared account with type description X and last four 1234 gives "X -
                    // #1234".
                    detail = Type.GetDescription() + " - #" + AccountLastFour;
                }
                return detail;
            } 
        }

        public string SecondaryAccountDetail => AccountDetail.ToUpper();
        /// <summary>
        /// True only when the name differs from its pre-edit value and the account type is not
        /// GRSCheck.
        /// </summary>
        public bool EnableNameUpdateButton => BeforeEditAccountName != AccountName && Type != AccountType.GRSCheck;
    }
}
