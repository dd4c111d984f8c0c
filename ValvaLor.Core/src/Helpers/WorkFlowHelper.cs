/*
 * Backs the money-movement and notification screens by building localized schedule choices and
 * labels, picking a default account and copying its details into transaction settings, and
 * choosing the type, sub type and flags shown for a transfer. It also estimates a payment delivery
 * date that skips weekends and holidays, and turns a notification option into the screen or action
 * it opens. Every text lookup goes through a caller-supplied getText(section, key) callback,
 * always with ResourceKey as the section. The account pickers and the notification router go
 * through the MvvmCross navigation service and await the result the opened view model returns. The
 * class also serves as the IClickSwitchMixin passed to the direct-deposit shortcut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.Helpers
{
    public partial class WorkFlowHelper : IClickSwitchMixin
    {
        /// <summary>
        /// Account-type sets that callers pass as the accountFilter or filterType argument to the
        /// loading and selection methods below; the checking-only set is what switches on the
        /// status filter in LoadFilteredAccounts.
        /// </summary>
        public static AccountType[] InternalCheckingAccountsFilter = new[] { AccountType.Checking };

        public static AccountType[] InternalSavingsAccountsFilter = new[] { AccountType.Savings };

        /// <summary>
        /// Both internal deposit types together; LoadFilteredAccounts given this set applies its
        /// checking status filter and also appends the savings accounts.
        /// </summary>
        public static AccountType[] InternalAccountsFilter = new[]
                                                                 {
                                                                     AccountType.Checking,
                                                                     AccountType.Savings
                                                                 };

        /// <summary>
        /// The three external account types. AccountDisplayIcon and GetTransferMetaData treat only
        /// External and ExternalCheckingVerified as external.
        /// </summary>
        public static AccountType[] ExternalAccountsFilter = new[]
                                                                 {
                                                                     AccountType.External,
                                                                     AccountType.ExternalCheckingVerified,
                                                                     AccountType.ExternalSavingsVerified
                                                                 };

        private readonly AsyncLock _lock = new AsyncLock();
        /// <summary>
        /// Section name passed as the first argument of every getText call in this class, so each
        /// label key below is looked up under this one section.
        /// </summary>
        private const string ResourceKey = "WorkflowHelper";

        /// <summary>
        /// Writes fixed values into both properties of the supplied config and returns them joined,
        /// so the caller's config object is changed as a side effect and the return value always
        /// equals AltProjectTag followed by FirstApiAccessDate.
        /// </summary>
        public static string CLCat032(IApiConfig config)
        {
            config.AltProjectTag = "cob";
            config.FirstApiAccessDate = "altmobi";
            return config.AltProjectTag + config.FirstApiAccessDate;
        }

        public Account CurrentAccount { get; set; }

        /// <summary>
        /// Builds a new list on every call holding exactly four entries, OneTime, Weekly, BiWeekly
        /// and Monthly in that order, each carrying the same selected date and a localized prefix.
        /// The lookup methods below search this list by frequency, so any other Frequency value has
        /// no entry here.
        /// </summary>
        public IList<ScheduleFrequency> ScheduleOptions(DateTime dateSelected, Func<string, string, string> getText) =>
            new List<ScheduleFrequency>
            {
                new ()
                {
                    PrefixText =
                        getText.Invoke(ResourceKey, "ScheduleModalOptionPickerOneTime"),
                    DateSelected = dateSelected,
                    Frequency = Frequency.OneTime
                },
                new ()
                {
                    PrefixText =
                        getText.Invoke(ResourceKey, "ScheduleModalOptionPickerWeekly"),
                    DateSelected = dateSelected,
                    Frequency = Frequency.Weekly
                },
                new ()
                {
                    PrefixText =
                        getText.Invoke(ResourceKey, "ScheduleModalOptionPickerBiWeekly"),
                    DateSelected = dateSelected,
                    Frequency = Frequency.BiWeekly
                },
                new ()
                {
                    PrefixText =
                        getText.Invoke(ResourceKey, "ScheduleModalOptionPickerMonthly"),
                    DateSelected = dateSelected,
                    Frequency = Frequency.Monthly
                }
            };

        /// <summary>
        /// Resolves the display text for a frequency by searching a freshly built options list. A
        /// frequency outside the four options, such as Annually, finds no entry, and an entry whose
        /// DisplayText is empty is treated the same; both fall back to the UnknownFrequency label
        /// instead of throwing.
        /// </summary>
        public string RecurringType(
            DateTime dateSelected,
            Func<string, string, string> getText,
            Frequency scheduleFrequency)
        {
            var lstOptions = ScheduleOptions(dateSelected, getText);

            var recurringType = lstOptions.FirstOrDefault(o => o.Frequency == scheduleFrequency)
                                         ?.DisplayText;

            if (string.IsNullOrEmpty(recurringType))
                recurringType = getText.Invoke(ResourceKey, "UnknownFrequency");

            return recurringType;
        }

        /// <summary>
        /// Returns an account only when exactly one checking account passes the filters; with zero
        /// or several candidates it returns null, so the caller must make the user choose. Only
        /// CheckingAccounts is searched. Example: two verified checking accounts with balances of
        /// 50 and 0, with verifiedOnly and positiveBalanceOnly set, leave one candidate, which is
        /// returned.
        /// </summary>
        public Account DefaultAccount(bool verifiedOnly, bool positiveBalanceOnly, AccountsResponse accounts)
        {
            IEnumerable<Account> accountList = null;
            Account defaultAccount = null;
            if (accounts != null)
            {
                if (verifiedOnly)
                {
                    // Verified-only mode keeps just Verified accounts; the other branch keeps
                    // every status except Closed, so pending or unverified accounts can become the
                    // default there.
                    accountList = accounts.CheckingAccounts.Where(s => s.Status == AccountStatus.Verified);
                }
                else
                {
                    accountList = accounts.CheckingAccounts.Where(s => s.Status != AccountStatus.Closed);
                }

                if (positiveBalanceOnly)
                {
                    // A strictly positive available balance is required, so an account at exactly
                    // 0 is excluded.
                    accountList = accountList.Where(a => a.AvailableBalance > 0M);
                }

                if (accountList != null)
                {
                    // The query is deferred: Count() runs the filters once and FirstOrDefault runs
                    // them again, so the source collection must not change in between.
                    if (accountList.Count() == 1)
                    {
                        defaultAccount = accountList.FirstOrDefault();
                    }
                }
            }

            return defaultAccount;
        }

        /// <summary>
        /// Copies the seven source fields of the account into the settings. A null account leaves
        /// the settings untouched, so any earlier source values stay in place.
        /// </summary>
        public void LoadSourceAccount(
            Account sourceAccount,
            IAccountTransactionSettings accountTransactionSettings)
        {
            if (sourceAccount != null)
            {
                accountTransactionSettings.SourceAccountNumber = sourceAccount.AccountNumber;
                accountTransactionSettings.SourceAccountName = sourceAccount.Name;
                accountTransactionSettings.SourceAccountType = sourceAccount.Type;
                accountTransactionSettings.SourceAccountBalance = sourceAccount.AvailableBalance;
                accountTransactionSettings.SourceAccountId = sourceAccount.Id;
                accountTransactionSettings.SourceOdfiTransferInLimit = sourceAccount.OdfiTransferInLimit;
                accountTransactionSettings.SourceOdfiTransferOutLimit = sourceAccount.OdfiTransferOutLimit;
            }
        }

        /// <summary>
        /// Mirror of LoadSourceAccount for the destination fields; likewise, a null account changes
        /// nothing.
        /// </summary>
        public void LoadDestinationAccount(
            Account destinationAccount,
            IAccountTransactionSettings accountTransactionSettings)
        {
            if (destinationAccount != null)
            {
                accountTransactionSettings.DestinationAccountNumber = destinationAccount.AccountNumber;
                accountTransactionSettings.DestinationAccountName = destinationAccount.Name;
                accountTransactionSettings.DestinationAccountBalance = destinationAccount.AvailableBalance;
                accountTransactionSettings.DestinationAccountId = destinationAccount.Id;
                accountTransactionSettings.DestinationAccountType = destinationAccount.Type;
                accountTransactionSettings.DestinationOdfiTransferInLimit = destinationAccount.OdfiTransferInLimit;
                accountTransactionSettings.DestinationOdfiTransferOutLimit = destinationAccount.OdfiTransferOutLimit;
            }
        }

        /// <summary>
        /// Same lookup as RecurringType, but it uses First, so a frequency outside the four options
        /// throws InvalidOperationException rather than falling back. The ScheduleDate.Value read
        /// also throws when the nullable schedule date is unset.
        /// </summary>
        public string ScheduleFrequencyDescripton(
            IScheduleConfigSettings scheduleConfigSettings,
            Func<string, string, string> getText)
        {
            var scheduleFrequency = scheduleConfigSettings.ScheduleFrequency;
            var lstOptions = ScheduleOptions(scheduleConfigSettings.ScheduleDate.Value, getText);
            var displayText = lstOptions.First(x => x.Frequency == scheduleFrequency).DisplayText;
            return displayText;
        }

        /// <summary>
        /// Virtual so a subclass can supply a fixed clock; ScheduleDateDisplay compares against
        /// this value instead of reading the system time directly.
        /// </summary>
        public virtual DateTimeOffset DateTimeOffsetNow()
        {
            return DateTimeOffset.Now;
        }

        /// <summary>
        ///     Get THe Right Display Text for the Seletect Date and Frequency Text on various UX
        /// </summary>
        public string ScheduleDateDisplay(
            IAccountTransactionSettings accountTransactionSettings,
            Func<string, string, string> getText)
        {
            // The default label, returned when settings are null or when a recurring schedule has
            // no date yet.
            var dateText = getText.Invoke(ResourceKey, "ChooseMenuItemLabel");

            if (accountTransactionSettings != null)
            {
                if (accountTransactionSettings.ScheduleFrequency == Frequency.OneTime)
                {
                    // Only the calendar date is compared, ignoring time of day. Example: a
                    // one-time transfer dated today shows the ASAP label, while one dated tomorrow
                    // shows tomorrow's short date in the current culture format.
                    if (accountTransactionSettings.ScheduleDate.Date == DateTimeOffsetNow().Date)
                    {
                        dateText = getText.Invoke(ResourceKey, "DateTimeASAPLabel");
                    }
                    else
                    {
                        dateText = accountTransactionSettings.ScheduleDate.Date.ToShortDateString();
                    }
                }
                else
                {
                    // DateTime.MinValue marks a recurring schedule whose date has not been chosen,
                    // so the choose label is kept. One-time schedules get no such check and would
                    // render MinValue as a date.
                    if (accountTransactionSettings.ScheduleDate != DateTime.MinValue)
                    {
                        dateText = accountTransactionSettings.ScheduleDate.Date.ToShortDateString();
                    }
                }
            }

            return dateText;
        }

        /// <summary>
        /// Defaults the destination only when exactly one eligible checking account exists; no
        /// positive balance is required, since money is flowing into it. Returns whether the
        /// settings were filled.
        /// </summary>
        public bool DestinationDefaulted(
            AccountsResponse filteredAccounts,
            IAccountTransactionSettings accountTransactionSettings,
            bool verifiedOnly)
        {
            bool retVal = false;
            var defaultAccount = DefaultAccount(verifiedOnly, false, filteredAccounts);

            if (defaultAccount != null)
            {
                LoadDestinationAccount(defaultAccount, accountTransactionSettings);
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Same as DestinationDefaulted but for the source side, where the sole candidate must also
        /// have an available balance above zero, since money will be drawn from it.
        /// </summary>
        public bool SourceDefaulted(
            AccountsResponse filteredAccounts,
            IAccountTransactionSettings accountTransactionSettings,
            bool verifiedOnly)
        {
            bool retVal = false;
            var defaultAccount = DefaultAccount(verifiedOnly, true, filteredAccounts);

            if (defaultAccount != null)
            {
                LoadSourceAccount(defaultAccount, accountTransactionSettings);
                retVal = true;
            }

            return retVal;
        }

        public enum StartDateType
        {
            ExternalTransfer,
            InternalTransfer,
            Payment
        }

        /// <summary>
        /// Opens the multi-selection picker with localized texts resolved from the four keys and
        /// the given type filter. It awaits the view model's result, which carries the chosen from
        /// and to accounts plus how the selection was made.
        /// </summary>
        public async Task<(Account, Account, AccountSelectionType)> SelectSourceMultiAccount(
            IMvxNavigationService navigationService,
            AccountType[] filterType,
            bool verifiedOnly,
            string titleKey,
            string heroTextKey,
            string heroHighlightKey,
            string headingKey,
            Func<string, string, string> getText)
        {
            var data = await navigationService
                             .Navigate<AccountMultiSelectionViewModel, AccountSelectionModel, (Account, Account,
                                 AccountSelectionType)>(
                                 new AccountSelectionModel
                                 {
                                     Title = getText.Invoke(ResourceKey, titleKey),
                                     HeroText = getText.Invoke(ResourceKey, heroTextKey),
                                     HeroHighlight = getText.Invoke(
                                         ResourceKey, heroHighlightKey),
                                     Heading = getText.Invoke(ResourceKey, headingKey),
                                     AccountTypeFilter = filterType,
                                     VerifiedOnly = verifiedOnly
                                 });
            return data;
        }

        /// <summary>
        /// Same as SelectSourceMultiAccount but opens the single-selection picker, whose result is
        /// only the from and to pair.
        /// </summary>
        public async Task<(Account fromAccount, Account toAccount)> SelectSourceAccount(
            IMvxNavigationService navigationService,
            AccountType[] filterType,
            bool verifiedOnly,
            string titleKey,
            string heroTextKey,
            string heroHighlightKey,
            string headingKey,
            Func<string, string, string> getText)
        {
            var data = await navigationService
                             .Navigate<AccountSelectionViewModel, AccountSelectionModel, (Account, Account)>(
                                 new AccountSelectionModel
                                 {
                                     Title = getText.Invoke(ResourceKey, titleKey),
                                     HeroText = getText.Invoke(ResourceKey, heroTextKey),
                                     HeroHighlight = getText.Invoke(
                                         ResourceKey, heroHighlightKey),
                                     Heading = getText.Invoke(ResourceKey, headingKey),
                                     AccountTypeFilter = filterType,
                                     VerifiedOnly = verifiedOnly
                                 });
            return data;
        }

        /// <summary>
        /// Single-selection picker for the destination. It also passes the previously chosen
        /// account id so the picker receives the earlier choice; a null id means none was made.
        /// </summary>
        public async Task<(Account, Account)> SelectDestAccount(
            IMvxNavigationService navigationService,
            AccountType[] filterType,
            bool verifiedOnly,
            long? previouslySelectedAccountId,
            string titleKey,
            string heroTextKey,
            string heroHighlightKey,
            string headingKey,
            Func<string, string, string> getText)
        {
            var data = await navigationService
                             .Navigate<AccountSelectionViewModel, AccountSelectionModel, (Account,
                                 Account)>(
                                 new AccountSelectionModel
                                 {
                                     Title = getText.Invoke(ResourceKey, titleKey),
                                     HeroText = getText.Invoke(ResourceKey, heroTextKey),
                                     HeroHighlight = getText.Invoke(ResourceKey, heroHighlightKey),
                                     Heading = getText.Invoke(ResourceKey, headingKey),
                                     AccountTypeFilter = filterType,
                                     VerifiedOnly = verifiedOnly,
                                     PreviouslySelectedAccountId =
                                         previouslySelectedAccountId
                                 });

            return data;
        }

        /// <summary>
        /// Equivalent to ScheduleFrequencyDescripton with an explicit date; First throws
        /// InvalidOperationException for any frequency outside the four schedule options. The empty
        /// initial value is always overwritten.
        /// </summary>
        public string FrequencyDescription(
            DateTime dateSelected,
            Frequency frequencySelected,
            Func<string, string, string> getText)
        {
            string freqDisplay = "";
            var options = ScheduleOptions(dateSelected, getText);

            freqDisplay = options.First(x => x.Frequency == frequencySelected)
                                .DisplayText;

            return freqDisplay;
        }

        /// <summary>
        /// Maps an account type to an icon resource name. External and ExternalCheckingVerified
        /// share the gray external button, Cash gets the black icon, and every other type,
        /// including ExternalSavingsVerified, falls through to the magenta logo.
        /// </summary>
        public string AccountDisplayIcon(AccountType accountType)
        {
            switch (accountType)
            {
                case AccountType.External:
                case AccountType.ExternalCheckingVerified:
                    return "ButtonAccountExternalGray";
                case AccountType.Cash:
                    return "IconDranonoBugLargeBlack";
                default:
                    return "LogoDranonoBugLargeMagenta";
            }
        }

        /// <summary>
        /// Group headers use a separate mapping: only Checking gets the black icon and every other
        /// type, Cash included, gets the magenta logo.
        /// </summary>
        public string AccountGroupDisplayIcon(AccountType accountType)
        {
            string iconBackground = "LogoDranonoBugLargeMagenta";

            bool isChecking = accountType == AccountType.Checking;
            if (isChecking)
            {
                iconBackground = "IconDranonoBugLargeBlack";
            }

            return iconBackground;
        }

        private DateTime GetTransactionDate(Transfer transfer, bool isScheduled)
        {
            // Scheduled rows read NextTransferDate, a missing one as DateTime.MinValue (so not the
            // recurring marker); history rows read TransferStatusDate but never reach here.
            return isScheduled ? transfer.NextTransferDate.GetValueOrDefault() : transfer.TransferStatusDate.Value;
        }

        private bool IsTransactionRecurring(Transfer transfer, bool isScheduled)
        {
            var date = GetTransactionDate(transfer, isScheduled);
            // A recurring scheduled transfer is marked by a next date on the last calendar day
            // DateTime can hold, so only the Date part is compared against DateTime.MaxValue.Date.
            return date.Date == DateTime.MaxValue.Date;
        }

        /// <summary>
        /// Matches a transaction to the selected account by id or name on either side, or by the
        /// last four digits of the transaction's account number.
        /// </summary>
        private bool DoesTransactionMatch(
            TransactionStatusModel transaction,
            StatementAccountModel selectedAccount,
            string acctLastFour)
        {
            string lastFour = string.Empty;
            // Numbers shorter than four characters leave lastFour empty, so such a transaction
            // matches whenever acctLastFour is also empty.
            if (!string.IsNullOrEmpty(transaction.AccountNumber) && transaction.AccountNumber.Length >= 4)
            {
                lastFour = transaction.AccountNumber.Substring(transaction.AccountNumber.Length - 4);
            }

            // With a null selectedAccount every id and name comparison is against null, so any of
            // those transaction fields that is itself null compares equal and the transaction
            // matches.
            return transaction.FromAccountId == selectedAccount?.Id
                   || transaction.ToAccountId == selectedAccount?.Id
                   || transaction.FromAccountName == selectedAccount?.Name
                   || transaction.ToAccountName == selectedAccount?.Name
                   || lastFour == acctLastFour;
        }

        /// <summary>
        /// Turns a frequency into a short localized label and places it into the caller's format
        /// string at {0}. Annually gets the UnavailableShort label, and OneTime plus any frequency
        /// without its own case, such as Unknown values, all get OneTimeShort.
        /// </summary>
        private string GetLoanPaymentSubTitle(
           string format,
           Frequency frequency,
           Func<string, string, string> getText)
        {
            string subTitle;
            switch (frequency)
            {
                case Frequency.Annually:
                    {
                        subTitle =
                                            getText.Invoke(ResourceKey, "UnavailableShort");
                        break;
                    }
                case Frequency.Monthly:
                    {
                        subTitle =
                                            getText.Invoke(ResourceKey, "MonthlyShort");
                        break;
                    }
                case Frequency.BiMonthly:
                    {
                        subTitle =
                                            getText.Invoke(ResourceKey, "BiMonthlyShort");
                        break;
                    }
                case Frequency.BiWeekly:
                    {
                        subTitle =
                                            getText.Invoke(ResourceKey, "BiWeeklyShort");
                        break;
                    }
                case Frequency.Weekly:
                    {
                        subTitle =
                                            getText.Invoke(ResourceKey, "WeeklyShort");
                        break;
                    }
                case Frequency.OneTime:
                    {
                        subTitle = getText.Invoke(ResourceKey, "OneTimeShort");
                        break;
                    }
                default:
                    {
                        subTitle = getText.Invoke(ResourceKey, "OneTimeShort");
                        break;
                    }
            }

            return string.Format(format, subTitle);
        }

        /// <summary>
        /// Wraps the subtitle in the recurring format only for scheduled transfers flagged
        /// recurring. The isScheduled check comes first, so history rows skip the recurrence test
        /// entirely and keep the plain subtitle.
        /// </summary>
        private string FormatTransactionType(string format, string subtitle, Transfer transfer, bool isScheduled)
        {
            if (isScheduled && IsTransactionRecurring(transfer, isScheduled))
                return string.Format(format, subtitle);
            return subtitle;
        }

        /// <summary>
        /// Classifies a transfer for display with a run of checks in which later blocks overwrite
        /// earlier ones, so their order decides the result. The sub type is never wrapped in the
        /// recurring format; only TransactionType is. Example: a scheduled recurring transfer from
        /// Checking to Savings gets the InternalTransfer label wrapped in TransferRecurringFormat
        /// as its type, the plain InternalTransfer label as its sub type, and InternalTransfer set
        /// to true.
        /// </summary>
        public TransferMetaData GetTransferMetaData(
            Transfer transfer,
            Account fromAccount,
            Account toAccount,
            bool isScheduled,
            Func<string, string, string> getText)
        {
            bool isExternal = false;
            bool internalTransfer = false;
            bool debit = false;
            // Starting point used when neither account resolves and the transfer is not internal:
            // a generic transfer label, with every flag false.
            string transactionType = FormatTransactionType(
                getText.Invoke(ResourceKey, "TransferRecurringFormat"),
                getText.Invoke(ResourceKey, "TransactionStatusTransfer"),
                transfer,
                isScheduled);
            string transactionSubType = getText.Invoke(ResourceKey, "TransactionStatusTransfer");

            if (fromAccount != null)
            {
                // An external source marks an incoming transfer. ExternalSavingsVerified is not
                // listed here, so a source of that type keeps the generic label.
                if (fromAccount.Type == AccountType.External || fromAccount.Type == AccountType.ExternalCheckingVerified)
                {
                    isExternal = true;
                    transactionType = FormatTransactionType(
                        getText.Invoke(ResourceKey, "TransferRecurringFormat"),
                        getText.Invoke(ResourceKey, "TransferIn"),
                        transfer,
                        isScheduled);
                    transactionSubType = getText.Invoke(ResourceKey, "TransferIn");
                }
            }

            // No source account but a known destination is also shown as an incoming external
            // transfer.
            if (fromAccount == null && toAccount != null)
            {
                isExternal = true;
                transactionType = FormatTransactionType(
                    getText.Invoke(ResourceKey, "TransferRecurringFormat"),
                    getText.Invoke(ResourceKey, "TransferIn"),
                    transfer,
                    isScheduled);
                transactionSubType = getText.Invoke(ResourceKey, "TransferIn");
            }

            // With a source but no destination the row is a debit. If the transfer is internal,
            // the generic label replaces any TransferIn text set above, yet IsExternal keeps
            // whatever value the earlier check gave it.
            if (fromAccount != null && toAccount == null)
            {
                debit = true;
                if (transfer.IsInternal)
                {
                    internalTransfer = true;
                    transactionType = getText.Invoke(ResourceKey, "TransactionStatusTransfer");
                    transactionSubType = getText.Invoke(ResourceKey, "TransactionStatusTransfer");
                }
            }

            if (fromAccount != null && toAccount != null)
            {
                // Cash counts as an internal account alongside Checking and Savings, so a move
                // between any two of these types is labeled an internal transfer.
                if ((fromAccount.Type == AccountType.Checking ||
                     fromAccount.Type == AccountType.Savings) ||
                    fromAccount.Type == AccountType.Cash)
                {
                    if ((toAccount.Type == AccountType.Checking ||
                         toAccount.Type == AccountType.Savings) ||
                        toAccount.Type == AccountType.Cash)
                    {
                        internalTransfer = true;
                        transactionType = FormatTransactionType(
                            getText.Invoke(ResourceKey, "TransferRecurringFormat"),
                            getText.Invoke(ResourceKey, "InternalTransfer"),
                            transfer,
                            isScheduled);
                        transactionSubType = getText.Invoke(ResourceKey, "InternalTransfer");
                    }
                    else if (toAccount.Type == AccountType.External ||
                             toAccount.Type == AccountType.ExternalCheckingVerified)
                    {
                        // Money leaving to an external account is a debit labeled TransferOut,
                        // never with the recurring format applied.
                        debit = true;

                        // Mutates the caller's Transfer: a missing destination name is filled with
                        // the generic external-account label so later display code has a name to
                        // show.
                        transfer.ToAccountName =
                            transfer.ToAccountName ?? getText.Invoke(ResourceKey, "TransactionStatusExAccount");

                        transactionType = getText.Invoke(ResourceKey, "TransferOut");
                        transactionSubType = getText.Invoke(ResourceKey, "TransferOut");
                    }
                }
            }

            // Runs last, so for any transfer missing one or both accounts the IsInternal flag wins
            // over every label chosen above and forces the generic label with InternalTransfer
            // set.
            if (fromAccount == null || toAccount == null)
            {
                if (transfer.IsInternal)
                {
                    transactionType = getText.Invoke(ResourceKey, "TransactionStatusTransfer");
                    transactionSubType = getText.Invoke(ResourceKey, "TransactionStatusTransfer");
                    internalTransfer = true;
                }
            }

            var metaData =
                new TransferMetaData
                {
                    TransactionType = transactionType,
                    TransactionSubType = transactionSubType,
                    IsExternal = isExternal,
                    InternalTransfer = internalTransfer,
                    Debit = debit
                };

            return metaData;
        }

        /// <summary>
        /// Plain result holder with public fields. The strings start empty and the flags false, so
        /// any value not set by GetTransferMetaData keeps those defaults.
        /// </summary>
        public class TransferMetaData
        {
            public string TransactionType = string.Empty;
            public string TransactionSubType = string.Empty;
            public bool IsExternal;
            public bool InternalTransfer;
            public bool Debit;
            public bool IsLoanPayment;
        }

        /// <summary>
        /// Loads accounts of the requested types through the account model and narrows them by
        /// status. It returns null when the service returns nothing or when no checking collection
        /// is present, and savings accounts are then not returned either.
        /// </summary>
        public async Task<IEnumerable<Account>> LoadFilteredAccounts(
            AccountType[] accountFilter,
            bool verifiedOnly,
            IAccountModel accountService,
            bool allowClosed = true)
        {
            IEnumerable<Account> accountList = null;
            
            var accounts =
                await accountService.GetAccounts(accountFilter, true, false, false, allowClosed);

            if (accounts != null)
            {
                if (verifiedOnly)
                {
                    // Verified-only mode keeps just Verified checking accounts, while the other
                    // branch keeps every status except Verified, a different rule from
                    // DefaultAccount, which only drops Closed.
                    accountList =
                            accounts.CheckingAccounts?.Where(
                                s => s.Status ==
                                     AccountStatus.Verified);
                }
                else
                {
                    accountList =
                            accounts.CheckingAccounts?.Where(
                                s => s.Status !=
                                     AccountStatus.Verified);
                }

                if (accountList != null)
                {
                    if (accountFilter.Contains(AccountType.Checking))
                        accountList =
                            accountList.Where(
                                s => (s.Status ==
                                      AccountStatus.Open)
                                     || s.Status ==
                                     AccountStatus.Pending || s.Status == AccountStatus.Active);

                    // Savings accounts are appended without any status or verification filter, and
                    // a null savings collection is read as empty.
                    if (accountFilter.Contains(AccountType.Savings))
                        accountList =
                            accountList.Concat(
                                accounts.SavingsAccounts ??
                                Enumerable.Empty<Account>());
                }
            }

            return accountList;
        }

        /// <summary>
        /// Compares dates through their short date strings, so time of day is ignored and equal
        /// calendar days match. A null holiday list means no holidays.
        /// </summary>
        public bool IsHoliday(DateTime startDate,
                                    IEnumerable<DateTime> holidays)
        {
            var isHoliday = false;

            if (holidays != null)
            {
                isHoliday = holidays.Any(
                                h => h.ToShortDateString()
                                    == startDate
                                    .ToShortDateString());
            }

            return isHoliday;
        }

        public bool IsWeekend(DateTime calDate)
        {
            var isWeekend = false;

            isWeekend = calDate.DayOfWeek == DayOfWeek.Saturday
                     || calDate.DayOfWeek ==
                     DayOfWeek.Sunday;

            return isWeekend;
        }

        /// <summary>
        /// Counts the non-business days among the numberOfDays days starting at startDate,
        /// startDate included. A holiday that falls on a weekend is counted once because the
        /// weekend check runs first. Example: a Friday start with 4 days checks Friday to Monday
        /// and returns 2. Zero or negative counts return 0.
        /// </summary>
        public int ExclusionDays(DateTime startDate,
                                        int numberOfDays,
                                        IEnumerable<DateTime> holidays)
        {
            var exclusionDays = 0;

            for (int d = 0; d < numberOfDays; d++)
            {
                var calDate = startDate.AddDays(d);

                if (IsWeekend(calDate))
                {
                    exclusionDays++;
                }
                else if (IsHoliday(calDate, holidays))
                {
                    exclusionDays++;
                }
            }

            return exclusionDays;
        }

        /// <summary>
        /// Estimates when a payment arrives: the payee's lead days, or 4 when the payee has none,
        /// plus the non-business days within that first window. Only the first window is scanned,
        /// so days pushed past it are not checked again. Example: a Friday schedule with 4 lead
        /// days and no holidays finds 2 weekend days and gives the following Thursday.
        /// </summary>
        public string DeliveryMessage(
            DateTime scheduleDate,
            Payee schedulePayee,
            IEnumerable<DateTime> holidays,
             Func<string, string, string> getText)
        {
            const int kDefaultLeadDays = 4;
            var leadDays = kDefaultLeadDays;
            // A null payee is treated as a check payment, which produces the mail label.
            var paymentMethod = PaymentPayType.Check;
            var retVal = "";

            if (schedulePayee != null)
            {
                if (schedulePayee.LeadDays.HasValue)
                {
                    leadDays = schedulePayee.LeadDays.Value;
                }

                paymentMethod = schedulePayee.PaymentMethod;
            }

            var exclusionDays =
                ExclusionDays(scheduleDate, leadDays, holidays);
            var eLeadDays = exclusionDays + leadDays;

            var deliveryDate = scheduleDate.AddDays(eLeadDays);

            // Check payments return the mail label without a date; only electronic payments insert
            // the computed delivery date, formatted as month/day.
            if (paymentMethod == PaymentPayType.Check)
                retVal = getText.Invoke(ResourceKey, "PaymentMailLabel");
            else
                retVal = string.Format(getText.Invoke(ResourceKey, "PaymentElectronicLabel"), deliveryDate.ToString("M/d"));

            return retVal;
        }

        /// <summary>
        /// Routes a notification option to its destination by switching tabs, pushing a view model,
        /// opening a URI or starting a workflow. Options without a case do nothing.
        /// </summary>
        public async Task CUINavigate(
            NotificationOptionType typeId,
            IAccountModel accountService,
            IMvxNavigationService navigationService,
            IPerksModel perksModel,
            IDialogs userDialogs,
            IUserModel userModel,
            IMvxTextProvider textProvider,
            ILocationExplanationViewModelService locationExplanationViewModelService,
            DisplayAccount primaryDisplayAccount,
            IPlatformService platformService,
            string redirectUrl,
            ILogService logService,
            IClickSwitchModel clickSwitchModel,
            string ddNavSource = "")
        {
            switch (typeId)
            {
                case NotificationOptionType.SeeCards:
                    await navigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                    break;
                case NotificationOptionType.Redirect:
                    platformService.OpenUri(redirectUrl);
                    break;
                case NotificationOptionType.AddMoney:
                    await navigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                    break;
                case NotificationOptionType.DirectDeposit:
                    // Logs the tap with the source as a small JSON payload before navigating, then
                    // hands this instance to the direct-deposit shortcut as its mixin.
                    logService.LogCommand(this, "nav.directDeposit", $"{{\"source\": \"{ddNavSource}\"}}", FunctionalLoggingEventType.clicked);
                    await ClickSwitchMixin.DirectDepositQuickNavigate(this, navigationService, userDialogs, clickSwitchModel, logService, string.Empty);
                    break;
                case NotificationOptionType.ManagePayments:
                    await navigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.Payees);
                    break;
                case NotificationOptionType.Move:
                    await navigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Move));
                    break;
                case NotificationOptionType.BillPay:
                    // Bill pay requires a successful person lookup. A trusted person goes straight
                    // to the bill pay workflow, an untrusted one is routed to the debit card
                    // activation prompt, and a null or non-OK response shows the generic API
                    // error.
                    PersonResponse person = await userModel.GetPerson();
                    if (person?.StatusCode == HttpStatusCode.OK)
                    {
                        if (person.IsTrusted)
                        {
                            await navigationService
                                .Navigate<MoveMoneyBillPayWorkflowViewModel,
                                    BillPayWorkflowModel>(new BillPayWorkflowModel());
                        }
                        else
                        {
                            await RDCHelper.ConfirmActivateDebitCard(navigationService);
                        }
                    }
                    else
                    {
                        await logService.ShowError(this, string.Empty,
                                person, ErrorType.CUINavigateBillPay_GetPersonFail, "Shared", "GenericAPIError");
                    }
                    break;
                case NotificationOptionType.NavMyPayee:
                    // The payees tab is pushed first so the add-payee screen opens on top of it,
                    // leaving the user on the payee list after closing it; swapping these two
                    // calls changes what the user returns to.
                    await navigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.Payees);
                    await navigationService.Navigate<AddPayeeViewModel, AccountPayeeContainer>(new AccountPayeeContainer());
                    break;
                case NotificationOptionType.YourPerks:
                    await navigationService
                        .Navigate<PerksDashboardViewModel, PerkType>(PerkType.AutoPay);
                    break;
                case NotificationOptionType.HighYieldSavings:
                    // Registered perks users see the APY perk. Otherwise the primary account
                    // details open instead, and with no primary account nothing happens.
                    if (perksModel.IsRegistered)
                    {
                        await navigationService
                            .Navigate<PerksDashboardViewModel, PerkType>(PerkType.APY);
                    }
                    else
                    {
                        if (primaryDisplayAccount != null)
                        {
                            await navigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(
                                primaryDisplayAccount);
                        }
                    }

                    break;
                case NotificationOptionType.NavAdditionalPerks:
                    await navigationService.Navigate<PerksDashboardViewModel>();
                    break;
                case NotificationOptionType.NavAtmLocator:
                    await locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.ATMLocator);
                    break;
                case NotificationOptionType.NavCashDepositLocator:
                    await locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.CashDepositLocator);
                    break;
                case NotificationOptionType.NavAccountDetail:
                    if (primaryDisplayAccount != null)
                    {
                        await navigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(
                            primaryDisplayAccount);
                    }

                    break;
                case NotificationOptionType.NavSettings:
                    await navigationService.Navigate<NotificationSettingsViewModel>();
                    break;
                case NotificationOptionType.NavGetMoreMoney:
                    await navigationService.Navigate<GetMoreMoneyViewModel>();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Records the user's answer to a notification by sending its id and the chosen option
        /// through the user model, and returns the service response unchanged for the caller to
        /// inspect.
        /// </summary>
        public async Task<IResponseBase> UpdateCuiQuestion(int notificationId, NotificationOptionType cuiNotificationOptionType, IUserModel userService)
        {
            var notificationRequest = new NotificationRequest
            {
                NotificationId = notificationId,
                NotificationResponse = cuiNotificationOptionType,
            };

            var response = await userService.UpdatePersonNotification(notificationRequest);

            return response;
        }
    }
}
