/*
 * Lets the customer split a direct deposit across several accounts by dollar amount, with one
 * account taking the remainder. Prepare wraps each incoming account in a SplitAccountModel
 * numbered from 1, subscribes to its changes so that editing an amount re-sums SplitTotal, and
 * marks the last account as the remainder. The up and down commands reorder accounts by swapping
 * their Order values and rebuilding the list. ContinueCommand turns the current state into
 * DepositAccount entries, saves the session and opens the deposit summary, while SaveCommand saves
 * the session and returns to the root tab.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Core.Models;
using ValvaLor.Core.Services;
using ValvaLor.Core.Utils;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    /// <summary>
    /// Receives its navigation parameter as a tuple of the accounts to split, the chosen depositor
    /// and the direct deposit session data.
    /// </summary>
    public class ClickSwitchDollarSplitAmountViewModel : BaseViewModel<(List<IAccount> accounts, IDepositor depositor, IDirectDepositData directDepositData)>
    {
        private readonly ClickSwitchUpdateSessionManager UpdateSessionCall;
        /// <summary>
        /// Holds the AccountType values in the order Enum.GetValues returns them, filled once by
        /// the static constructor; AddSplit indexes it with the account type parsed as an integer,
        /// so a type of "1" selects the second entry.
        /// </summary>
        private static readonly List<AccountType> _accountTypeValues;
        private IDepositor _selectedDepositor;
        private List<SplitAccountModel> _selectedAccounts;
        private decimal _splitTotal;
        private IDirectDepositData _sessionInfo;
        /// <summary>
        /// Holds the account that receives whatever is left after the fixed amounts;
        /// ItemSelectedCommand and Prepare keep it in step with the one model whose IsSelected is
        /// true.
        /// </summary>
        private SplitAccountModel _selectedOverflow;

        static ClickSwitchDollarSplitAmountViewModel()
        {
            _accountTypeValues = new List<AccountType>();
            foreach (AccountType type in Enum.GetValues(typeof(AccountType)))
                _accountTypeValues.Add(type);
        }

        public ClickSwitchDollarSplitAmountViewModel(IClickSwitchService clickSwitchService
            ) : base(logProvider: null, doInitializeAsyncPipeline: false)
        {
            UpdateSessionCall = new ClickSwitchUpdateSessionManager(clickSwitchService);
        }

        protected override string CaptureId => "directDeposit.amountSplit";

        public IDepositor SelectedDepositor
        {
            get => _selectedDepositor;
            set => SetProperty(ref _selectedDepositor, value);
        }

        public List<SplitAccountModel> SelectedAccounts
        {
            get => _selectedAccounts;
            set
            {
                SetProperty(ref _selectedAccounts, value);
                // Reassigning the list refreshes every model's first and last flags, which is how
                // Swap's rebuilt list updates the arrow state.
                ResetFirstAndLast();
            }
        }

        public decimal SplitTotal
        {
            get => _splitTotal;
            set
            {
                SetProperty(ref _splitTotal, value);
                // SetProperty raises only when the value changes, so this extra notification makes
                // every assignment reach the view.
                RaisePropertyChanged(nameof(SplitTotal));
            }
        }

        public IDirectDepositData SessionInfo
        {
            get => _sessionInfo;
            set => SetProperty(ref _sessionInfo, value);
        }

        public SplitAccountModel SelectedOverflow
        {
            get => _selectedOverflow;
            set => SetProperty(ref _selectedOverflow, value);
        }

        /// <summary>
        /// Enables Continue when any account has a non-zero amount or is the remainder account;
        /// with two accounts at 0 and the last one selected, this is still true.
        /// </summary>
        public bool EnableContinueButton => SelectedAccounts.Any(
            account => account.SplitAmount != 0 || account.IsSelected);

        public string EnterAmountString => GetText("ClickSwitchDollarSplitEnterAmountLabel");

        public string EnterAmountPlaceholderString => GetText("ClickSwitchDollarSplitEnterAmountPlaceholder");

        public string SplitAccountSelectionLabel => GetText("SplitAccountSelectionLabel");

        public IMvxAsyncCommand HowItWorksCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<ClickSwitchSplitAmountWorkingViewModel>();
            });
        }

        public IMvxCommand<SplitAccountModel> UpSelectedCommand
        {
            get => new MvxCommand<SplitAccountModel>(
                (model) =>
                {
                    Swap(model, -1);
                },
                (model) => !ListUtils.IsAtTheTopfTheList(model, SelectedAccounts));
        }

        public IMvxCommand<SplitAccountModel> DownSelectedCommand
        {
            get => new MvxCommand<SplitAccountModel>(
                (model) =>
                {
                    Swap(model, 1);
                },
                (model) => !ListUtils.IsAtTheBottomofTheList(model, SelectedAccounts));
        }

        /// <summary>
        /// Order is 1-based and matches the list position after sorting; the guard returns when
        /// either the moved model's Order or the target Order falls outside 1..Count.
        /// </summary>
        private void Swap(SplitAccountModel model, int i)
        {
            if (model.Order < 1 || SelectedAccounts.Count < model.Order + i || model.Order + i < 1
                || model.Order > SelectedAccounts.Count)
                return;

            // Worked example: with Orders 1, 2, 3, moving the model with Order 3 up (i = -1) gives
            // destIndex 2, so the item at index 1 takes Order 3 and the model takes 2.
            int destIndex = model.Order + i;
            var destItem = SelectedAccounts[destIndex - 1];
            destItem.Order = model.Order;
            model.Order = destIndex;

            // Sorting by the swapped Order values and assigning through the property raises the
            // list change and resets first and last flags.
            SelectedAccounts = SelectedAccounts.OrderBy(x => x.Order).ToList();
        }

        /// <summary>
        /// Runs on every property change of a subscribed SplitAccountModel but recalculates only
        /// for SplitAmount, summing all amounts and falling back to zero when there is no list.
        /// </summary>
        private void CalculateSplitTotal(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (args.PropertyName.IsSameAs(nameof(SplitAccountModel.SplitAmount)))
            {
                SplitTotal = SelectedAccounts?.Sum(o => o.SplitAmount.ToNonNullableDecimal()) ?? decimal.Zero;
                RaisePropertyChanged("EnableContinueButton");
            }
        }

        public IMvxCommand<SplitAccountModel> ItemSelectedCommand
        {
            get => new MvxCommand<SplitAccountModel>(
                (model) =>
                {
                    // Marks exactly the tapped model as the remainder account and clears
                    // IsSelected on all others.
                    SelectedOverflow = model;

                    foreach (var sa in SelectedAccounts)
                    {
                        sa.IsSelected = sa == model;
                    }
                    RaisePropertyChanged(nameof(SplitTotal));
                });
        }

        public IMvxAsyncCommand ContinueCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                SessionInfo.DirectDepositStepId = 5;
                var depositAccounts = new List<DepositAccount>();

                // Without a remainder account, nothing is saved and no navigation happens.
                var overflowAccount = SelectedAccounts.FirstOrDefault(x => x.IsSelected);
                if (overflowAccount == null)
                    return;

                // The remainder entry goes first, followed by each other account whose amount passes
                // IsNotEmpty with the 0.0000001 tolerance, in the customer's order.
                AddSplit(true, overflowAccount, depositAccounts);

                foreach (var account in SelectedAccounts.Where(x => x != overflowAccount && x.SplitAmount.IsNotEmpty(0.0000001M)).OrderBy(x => x.Order))
                {
                    AddSplit(false, account, depositAccounts);
                }
                // The rebuilt deposit list replaces the session's accounts and is saved before any
                // navigation.
                SessionInfo.DepositAccounts = depositAccounts;
                await UpdateSessionCall.UpdateSession(SessionInfo);

                // Navigation to the summary also requires the depositor to have a SwitchTemplate;
                // otherwise the session is saved and the screen stays.
                if (SelectedOverflow != null && _selectedDepositor.SwitchTemplate != null && SessionInfo != null)
                {
                    // Only the remainder account's name and number are passed on to the summary.
                    var account = new AccountModel
                    {
                        Name = SelectedOverflow.SelectedAccount.Name,
                        AccountNumber = SelectedOverflow.SelectedAccount.AccountNumber
                    };
                    await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSummaryViewModel, (IAccount, IDepositor, IDirectDepositData)>
                        ((account, _selectedDepositor, SessionInfo));
                }
            });
        }

        public IMvxAsyncCommand SaveCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                LogCommand("directDeposit.amountSplit.save");
                // Saves SessionInfo as it stands; unlike ContinueCommand, it does not rebuild
                // DepositAccounts from the current amounts.
                await UpdateSessionCall.UpdateSession(SessionInfo);
                await NavigationService.BackNavigate<RootTabbedViewModel>();
            });
        }

        public override void Prepare((List<IAccount> accounts, IDepositor depositor, IDirectDepositData directDepositData) parameter)
        {
            SelectedDepositor = parameter.depositor;

            var accounts = new List<SplitAccountModel>();

            // Unsubscribes the previous models first, so calling Prepare again leaves no handler
            // on discarded models.
            if(SelectedAccounts != null)
                foreach (var account in SelectedAccounts)
                    account.PropertyChanged -= CalculateSplitTotal;

            int i = 1;
            foreach (var account in parameter.accounts)
            {
                var splitModel = new SplitAccountModel(account)
                {
                    Order = i++
                };
                splitModel.PropertyChanged += CalculateSplitTotal;
                accounts.Add(splitModel);
            }

            // Makes the last account the default remainder; with no accounts, none is selected and
            // ContinueCommand returns early.
            if (accounts.Count > 0)
            {
                SplitAccountModel last = accounts.Last();
                last.IsSelected = true;
                SelectedOverflow = last;
            }

            // Assigned after the remainder is marked, so ResetFirstAndLast runs over the finished
            // list.
            SelectedAccounts = accounts;
            SessionInfo = parameter.directDepositData;
        }

        private void AddSplit(bool isOverflow, SplitAccountModel account, List<DepositAccount> depositAccounts)
        {
            // Skips the account without adding an entry when its type text is not an integer or is
            // outside the range of AccountType values.
            if (!int.TryParse(account.SelectedAccount.Type.ToString(), out int accountTypeValueIndex))
                return;
            if (accountTypeValueIndex < 0 || accountTypeValueIndex >= _accountTypeValues.Count)
                return;

            var at = _accountTypeValues[accountTypeValueIndex];
            var accountType = at.GetDescription();
            var checking = GetText("ClickSwitchDollarSplitChecking");
            var savings = GetText("ClickSwitchDollarSplitSavings");

            // An account counts as checking when its type description contains the localized
            // checking text; every other type is sent as savings.
            bool isChecking = accountType.Contains(checking);

            // The remainder entry sends a null amount when its amount is empty within the
            // 0.0000001 tolerance, and it is labelled with the remainder unit instead of the
            // currency unit.
            var depositAccountModel = new DepositAccountModel
            {
                AccountId = account.SelectedAccount?.Id,
                AccountName = account.SelectedAccount?.Name ?? "",
                AccountNumber = account.SelectedAccount?.AccountNumber ?? "",
                SplitAmount = (isOverflow && account.SplitAmount.IsEmpty(0.0000001M)) ? (double?)null : account.SplitAmount.ToDouble(),
                SplitUnitType = isOverflow ? GetText("ClickSwitchDollarSplitRemainder") : GetText("ClickSwitchDollarSplitCurrency"),
                RoutingNumber = account.SelectedAccount?.RoutingNumber,
                AccountType = isChecking ?
                    checking
                    : savings,
                IsQuickSplit = (account.SelectedAccount == null || account.SelectedAccount.Id == 0)
            };


            depositAccounts.Add(depositAccountModel);
        }

        /// <summary>
        /// Gives each model the whole list so that it can set its own first and last flags.
        /// </summary>
        private void ResetFirstAndLast()
        {
            foreach (var account in SelectedAccounts)
            {
                account.SetFirstLast(SelectedAccounts);
            }

        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Refreshes the Continue button whenever the view appears again, for example on
            // returning from the explanation screen.
            RaisePropertyChanged("EnableContinueButton");
        }
    }
}
