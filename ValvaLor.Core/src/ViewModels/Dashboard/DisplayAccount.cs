/*
 * Wraps an API Account for the dashboard, exposing its fields plus display strings built from
 * localized templates that the GetText delegate fetches with ResourceKey. Construction rewrites
 * Account.InterestDetails from the perks state and config, then picks at most one text-alert and
 * one orange-banner notification. The stripped interest text and both display names are computed
 * on first read and cached, so later changes to Account do not show in them.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Perks;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class DisplayAccount
    {
        /// <summary>
        /// Resolves a localized string from a resource key and an entry name; every display string
        /// and interest label is built from its result.
        /// </summary>
        private readonly Func<string, string, string> GetText;
        private readonly string ResourceKey;
        private readonly AccountNotification _orangeBannerAccountNotification;
        private readonly AccountNotification _customerTextAlertAccountNotification;
        private readonly IPerksModel _perksModel;
        private readonly Config _config;

        /// <summary>
        /// Account can be replaced, but cached InterestDetails, DisplayName and
        /// DisplayNameSharedAccount are not recomputed when it is.
        /// </summary>
        public Account Account { get; set; }
        public AccountInvite AccountInvite { get; set; }
        public long Id => Account.Id;
        public int PersonId => Account.PersonId;
        public long PersonAccountId => Account.PersonAccountId;
        public string RoutingNumber => Account.RoutingNumber;
        public string AccountNumber => Account.AccountNumber;
        public decimal CurrentBalance => Account.CurrentBalance;
        public decimal AvailableBalance => Account.AvailableBalance;
        public DateTime AccountCreateDate => Account.AccountCreateDate;
        public DateTime BalanceEffectiveDate => Account.BalanceEffectiveDate;
        public string TransactionTypeCoreXRef { get; set; }
        public int AccountGroupLimit => Account.AccountGroupLimit;
        public int DisplayOrder => Account.DisplayOrder;
        public AccountStatus Status => Account.Status;
        public AccountType Type => Account.Type;
        public string Name => Account.Name;
        public int Group => Account.Group;
        public decimal PendingCredits => Account.PendingCredits;
        public decimal PendingDebits => Account.PendingDebits;
        public decimal PendingHolds => Account.PendingHolds;
        public bool Blocked => Account.Blocked;
        public string SplitAmount => Account.SplitAmount;
        /// <summary>
        /// False both when there is no invite and when the invite says not to show it.
        /// </summary>
        public bool HasSharedInvite => AccountInvite?.ShowInvite ?? false;

        private string _interestDetails;
        public string InterestDetails
        {
            get
            {
                if (_interestDetails == null)
                {
                    string v = Account.InterestDetails;
                    // Line breaks become two spaces before the tag-stripping regex runs, so words
                    // on separate lines stay apart; the non-greedy pattern removes each tag on its
                    // own, e.g. "Earn <b>1.50%</b><br />APY" becomes "Earn 1.50%  APY".
                    v = v.Replace("<br />", "  ");
                    v = Regex.Replace(v, "<.*?>", string.Empty).Trim();

                    _interestDetails = v;
                }
                return _interestDetails;
            }
        }

        /// <summary>
        /// Keeps the markup, including the color codes inserted by SetAccountInterestDetails.
        /// </summary>
        public string InterestDetailsRaw => Account.InterestDetails;
        public decimal OdfiTransferInLimit => Account.OdfiTransferInLimit;
        public decimal OdfiTransferOutLimit => Account.OdfiTransferOutLimit;
        /// <summary>
        /// True for every account of type Checking; no other test is made.
        /// </summary>
        public bool IsPrimaryChecking => Type == AccountType.Checking;
        public bool IsClosed => Status == AccountStatus.Closed;
        public bool IsRestricted => Account.IsRestricted;
        public bool IsSavings => Type == AccountType.Savings;
        public bool IsShared => Account.IsShared;

        private string _displayName;
        public string DisplayName
        {
            get
            {
                if (_displayName == null)
                {
                    string name = Account?.Name ?? string.Empty;

                    string accountNumber = Account?.AccountNumber ?? string.Empty;
                    // Only the last four characters are shown, e.g. "123456789" gives "6789";
                    // numbers of four or fewer characters pass through whole, and a missing number
                    // becomes empty.
                    if (accountNumber.Length > 4)
                    {
                        accountNumber = accountNumber.Substring(accountNumber.Length - 4);
                    }

                    // The template receives the account name as {0} and the shortened number as
                    // {1}.
                    _displayName = string.Format(GetText(ResourceKey, "DisplayNameTemplate"), Account.Name, accountNumber);
                }
                return _displayName;
            }
        }

        private string _displayNameShared;
        public string DisplayNameSharedAccount
        {
            get
            {
                if (_displayNameShared == null)
                {
                    // The checking header is used unless the account is savings, so other types
                    // also get it.
                    var name = GetText(ResourceKey, "QuickActionCheckingHeader");
                    if (IsSavings)
                        name = GetText(ResourceKey, "QuickActionSavingsHeader");

                    string accountNumber = Account?.AccountNumber ?? string.Empty;
                    if (accountNumber.Length > 4)
                    {
                        // The length argument always works out to 4, giving the same last-four
                        // result as DisplayName.
                        accountNumber = accountNumber.Substring(accountNumber.Length - 4, accountNumber.Length - (accountNumber.Length - 4));
                    }
                    var user = "";
                    // Only the first owner is named, upper-cased; with no owners the header is
                    // followed by a bare space.
                    if (Account?.AccountOwners?.Count > 0)
                        user = Account.AccountOwners[0].DisplayName;

                    _displayNameShared = string.Format(GetText(ResourceKey, "DisplayNameTemplate"), $"{name} {user.ToUpper()}", accountNumber);
                }
                return _displayNameShared;
            }
        }

        /// <summary>
        /// The message and id getters fall back to an empty string and 0 when no notification of
        /// that type was found.
        /// </summary>
        public bool HasTextAlert => _customerTextAlertAccountNotification != null;
        public string TextAlertMessage => _customerTextAlertAccountNotification?.InterpolationText ?? "";
        public int TextAlertId => _customerTextAlertAccountNotification?.Id ?? 0;
        public bool HasOrangeBanner => _orangeBannerAccountNotification != null;
        public string OrangeBannerMessage => _orangeBannerAccountNotification?.InterpolationText ?? "";
        public int OrangeBannerId => _orangeBannerAccountNotification?.Id ?? 0;


        public DisplayAccount(Account account, Func<string, string, string> getText, string resourceKey, IPerksModel perksModel, Config config, AccountInvite accountInvite = null)
        {

            Account = account;
            GetText = getText;
            ResourceKey = resourceKey;
            _perksModel = perksModel;
            _config = config;

            // Runs after GetText, ResourceKey, the perks model and config are assigned, since it
            // reads all of them; it also overwrites InterestDetails on the passed-in Account
            // object.
            SetAccountInterestDetails();

            // Only the first notification of each type is kept; either field stays null when no
            // entry matches.
            if (Account.AccountNotifications?.Any(n => n != null) == true)
            {
                _customerTextAlertAccountNotification = Account.AccountNotifications?.FirstOrDefault(n => n.Type == AccountNotificationType.CustomerTextAlert);
                _orangeBannerAccountNotification = Account.AccountNotifications?.FirstOrDefault(n => n.Type == AccountNotificationType.OrangeBanner);
            }

            AccountInvite = accountInvite;
        }

        /// <summary>
        /// These stay null or false when config is null, for savings accounts (apart from
        /// SavingsAPY), and for non-savings accounts without a perks model.
        /// </summary>
        public bool IsInterestPerkActive { get; private set; }
        public string ActiveAPY { get; private set; }
        public string ActiveBalance { get; private set; }
        public string InactiveAPY { get; private set; }
        public string InactiveBalance { get; private set; }
        public string SavingsAPY { get; private set; }

        private void SetAccountInterestDetails()
        {
            // Without config nothing is set, and Account.InterestDetails keeps the value the
            // account came with.
            if (_config != null)
            {
                Color magenta;
                Color grey;
                try
                {
                    magenta = (Color)Application.Current.Resources["Magenta"];
                    grey = (Color)Application.Current.Resources["Grey"];
                }
                catch (NullReferenceException)
                {
                    // Built-in colors are used when Application.Current or its resources are null.
                    magenta = Color.Magenta;
                    grey = Color.Gray;
                }
                string details = string.Empty;
                string detailLabel = GetText(ResourceKey, "DefaultInterestLabel");

                // Any non-savings account takes the perks path; savings accounts use their own
                // interest rate.
                if (!IsSavings)
                {
                    if (_perksModel != null)
                    {
                        // A missing interest plan makes every state check false, so the perk
                        // counts as inactive even for a registered user.
                        IsInterestPerkActive =
                            (_perksModel.IsRegistered
                                    && (_perksModel.PerkItemInterestPlan?.State == PerkInterestPlanState.Active
                                        || _perksModel.PerkItemInterestPlan?.State == PerkInterestPlanState.PendingDEC
                                        || _perksModel.PerkItemInterestPlan?.State == PerkInterestPlanState.PendingCustomerData));

                        // Two fixed decimals, e.g. 1.5 becomes "1.50".
                        ActiveAPY = _config.Perks.ActiveAPY.ToString("0.00");
                        InactiveAPY = _config.Perks.InactiveAPY.ToString("0.00");

                        ActiveBalance = _config.Perks.BalanceLimit.ToMoney(2);
                        // The excess over the perk limit, rounded to whole units: available
                        // 12,345.60 with a limit of 10,000 gives 2,345.60, rounded to 2,346. It is
                        // negative under the limit but only used in the exceeded case.
                        InactiveBalance = $"{Math.Round(Account.AvailableBalance - _config.Perks.BalanceLimit).ToMoney(0)}";

                        // The test is strict, so a balance exactly at the limit shows the plain
                        // enabled label.
                        if (IsInterestPerkActive && Account.AvailableBalance > _config.Perks.BalanceLimit)
                        {
                            string limitText = GetText(ResourceKey, "PerkLimitExceededLabel");
                            // Template placeholders: {0} active APY, {1} limit, {2} inactive APY,
                            // {3} excess balance, {4} magenta hex, {5} grey hex.
                            Account.InterestDetails = string.Format(limitText, ActiveAPY, ActiveBalance, InactiveAPY, InactiveBalance, magenta.ToHex(), grey.ToHex());
                        }
                        else if (IsInterestPerkActive)
                        {
                            detailLabel = GetText(ResourceKey, "PerkEnabledLabel");

                            Account.InterestDetails = string.Format(detailLabel, ActiveAPY, magenta.ToHex());
                        }
                        else
                        {

                            // The default label is given only the inactive APY, with no color.
                            Account.InterestDetails = string.Format(detailLabel, InactiveAPY);
                        }
                    }
                }
                else
                {
                    SavingsAPY = Account.InterestRate.ToString("0.00");
                    Account.InterestDetails = string.Format(detailLabel, SavingsAPY);
                }
            }
        }

    }
}
