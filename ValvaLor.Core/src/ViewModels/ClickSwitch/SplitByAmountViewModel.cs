/*
 * Lets the user divide a direct deposit among several accounts by fixed amounts, with one account
 * taking whatever remains. Prepare turns the incoming DirectDeposit's accounts into ordered
 * SplitAccountModel rows, picks the remainder row and subscribes to each row's changes, so that
 * SplitTotal and the continue-button state follow the user's edits. Swap and ItemSelectedCommand
 * reorder the rows and keep each Order equal to its 1-based position. ContinueCommand turns the
 * rows back into DepositAccount entries, saves progress and opens the review screen. Prepare must
 * run before the commands, since they read SelectedAccounts and DirectDeposit.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Utils;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class SplitByAmountViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IDialogs _dialogs;

        public SplitByAmountViewModel(
            IClickSwitchModel clickSwitchModel,
            IDialogs dialogs)
            : base(null, false)
        {
            _clickSwitchModel = clickSwitchModel;
            _dialogs = dialogs;
        }

        protected override string CaptureId => "directDeposit.amountSplit";

        private MvxObservableCollection<SplitAccountModel> _selectedAccounts;
        public MvxObservableCollection<SplitAccountModel> SelectedAccounts
        {
            get { return _selectedAccounts; }
            // Every assignment re-runs ResetFirstAndLast against the new collection;
            // ItemSelectedCommand moves rows in place and so calls it itself.
            set
            {
                SetProperty(ref _selectedAccounts, value);
                ResetFirstAndLast();
            }
        }

        private decimal _splitTotal;
        public decimal SplitTotal
        {
            get { return _splitTotal; }
            set
            {
                SetProperty(ref _splitTotal, value);
                RaisePropertyChanged(nameof(SplitTotal));
            }
        }

        private DirectDeposit _directDeposit;
        public DirectDeposit DirectDeposit
        {
            get { return _directDeposit; }
            set { SetProperty(ref _directDeposit, value); }
        }

        private SplitAccountModel _selectedOverflow;
        public SplitAccountModel SelectedOverflow
        {
            get { return _selectedOverflow; }
            set { SetProperty(ref _selectedOverflow, value); }
        }

        /// <summary>
        /// True when at least one row has a nonzero amount or is marked as the remainder, and false
        /// for an empty list; being computed, it is raised by hand from CalculateSplitTotal and
        /// ViewAppeared.
        /// </summary>
        public bool EnableContinueButton => SelectedAccounts.Any(account => (account.SplitAmount != decimal.Zero) || account.IsSelected);

        public string EnterAmountString => GetText("ClickSwitchDollarSplitEnterAmountLabel");
        public string EnterAmountPlaceholderString => GetText("ClickSwitchDollarSplitEnterAmountPlaceholder");
        public string SplitAccountSelectionLabel => GetText("SplitAccountSelectionLabel");

        /// <summary>
        /// Logs the help event and then opens the amount-split explanation screen.
        /// </summary>
        public IMvxAsyncCommand HowItWorksCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.amountSplit.help");
            await NavigationService.Navigate<SplitByAmountExplanationViewModel>();
        });

        /// <summary>
        /// Moves a row by i positions, relying on each Order being its 1-based index: Order 3 with
        /// i = -1 gives index 2, so the row at position 2 takes Order 3, the moved row takes 2, and
        /// the list is rebuilt sorted by Order; any move that would leave 1..Count is ignored.
        /// </summary>
        public void Swap(SplitAccountModel model, int i)
        {
            var index = model.Order + i;
            if (model.Order < 1 || index < 1 || model.Order > SelectedAccounts.Count || index > SelectedAccounts.Count) return;
            var tempModel = SelectedAccounts[index - 1];
            tempModel.Order = model.Order;
            model.Order = index;
            SelectedAccounts = new MvxObservableCollection<SplitAccountModel>(SelectedAccounts
                .OrderBy(x => x.Order)
                .ToList());
        }

        /// <summary>
        /// Attached to every row in Prepare; only SplitAmount changes recompute the total, and a
        /// null collection gives zero.
        /// </summary>
        private void CalculateSplitTotal(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName.IsSameAs("SplitAmount"))
            {
                SplitTotal = SelectedAccounts?.Sum(o => o.SplitAmount.ToNonNullableDecimal()) ?? decimal.Zero;

                RaisePropertyChanged(nameof(EnableContinueButton));
            }
        }

        /// <summary>
        /// Makes the tapped row the remainder account; tapping the row that is already last does
        /// nothing.
        /// </summary>
        public IMvxCommand<SplitAccountModel> ItemSelectedCommand => new MvxCommand<SplitAccountModel>((model) =>
        {
            if (model.Order == SelectedAccounts.Count) return;
            // Flags are cleared everywhere so that exactly one row ends up marked as the
            // remainder.
            foreach (var account in SelectedAccounts)
            {
                account.IsSelected = false;
            }

            SelectedOverflow = model;

            var index = SelectedAccounts.IndexOf(model);
            // The new remainder row goes to the end of the list, where Prepare also puts it.
            SelectedAccounts.Move(index, SelectedAccounts.Count - 1);
            SelectedAccounts[SelectedAccounts.Count - 1].IsSelected = true;

            // Renumbering restores the Order-equals-position rule after the move, which Swap
            // depends on.
            for (var i = 0; i < SelectedAccounts.Count; i++)
            {
                var selectedAccount = SelectedAccounts[i];
                selectedAccount.Order = i + 1;
            }

            ResetFirstAndLast();
            RaisePropertyChanged(nameof(SplitTotal));
        });

        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(async () =>
        {
            // The analytics payload reports the first checking row's position and whether it is
            // the remainder row.
            var primaryChecking = SelectedAccounts.Where(x => x.SelectedAccount.InternalAccountType == AccountType.Checking).FirstOrDefault();
            if (primaryChecking is null)
            {
                LogCommand("directDeposit.amountSplit.continue");
            }
            else
            {
                LogCommand("directDeposit.amountSplit.continue", $"{{\"priorityTMM\": {primaryChecking.Order}, \"isTMMRemainder\": {primaryChecking.IsSelected}}}");
            }

            var depositAccounts = new List<DepositAccount>();
            var overflowAccount = SelectedAccounts.FirstOrDefault(x => x.IsSelected);
            // Without a remainder row, nothing is saved and no navigation happens.
            if (overflowAccount is null)
            {
                return;
            }
            // The remainder entry is added first, followed by the fixed-amount entries in Order.
            AddSplit(true, overflowAccount, depositAccounts);
            foreach (var account in SelectedAccounts
                .Where(x => !x.IsSelected)
                .OrderBy(x => x.Order))
            {
                AddSplit(false, account, depositAccounts);
            }

            DirectDeposit.DepositAccounts = depositAccounts;
            DirectDeposit.DirectDepositStepId = DirectDepositStep.Review;
            var switchProgress = await this.SaveSwitchProgress(_dialogs,
                _clickSwitchModel,
                _logService,
                DirectDeposit,
                "directDeposit.amountSplit.saveProgress");
            // A null result stops the command before DirectDeposit is replaced or any navigation
            // occurs.
            if (switchProgress is null) return;
            DirectDeposit = switchProgress;

            // Review opens only when a remainder row was chosen and the saved deposit carries
            // depositor Ux data.
            if (SelectedOverflow is not null && DirectDeposit?.Depositor?.Item?.Ux is not null)
            {
                await NavigationService.Navigate<ReviewDepositViewModel, DirectDeposit>(DirectDeposit);
            }
        });

        /// <summary>
        /// Logs the event and hands the current DirectDeposit to the shared SaveForLater extension.
        /// </summary>
        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.amountSplit.saveAndFinishLater");
            await this.SaveForLater(NavigationService,
                _dialogs,
                _clickSwitchModel,
                _logService,
                DirectDeposit,
                System.String.Empty);
        });

        public override void Prepare(DirectDeposit parameter)
        {
            DirectDeposit = parameter;
            var selectedAccounts = new List<SplitAccountModel>();

            // Handlers are detached from the rows of an earlier Prepare, so those rows stop
            // updating SplitTotal.
            if (SelectedAccounts != null)
            {
                foreach (var selectedAccount in SelectedAccounts)
                {
                    selectedAccount.PropertyChanged -= CalculateSplitTotal;
                }
            }

            var order = 1;
            // Rows start in the incoming account order, numbered from 1.
            foreach (var account in DirectDeposit.DepositAccounts)
            {
                var model = new SplitAccountModel(account)
                {
                    Order = order++
                };
                model.PropertyChanged += CalculateSplitTotal;
                selectedAccounts.Add(model);
            }

            // The default remainder is the first checking account, or the last account when there
            // is no checking account.
            if (selectedAccounts.Count > 0)
            {
                SplitAccountModel overflowModel;
                overflowModel = selectedAccounts
                    .Where(x => x.SelectedAccount.InternalAccountType == AccountType.Checking)
                    .FirstOrDefault();
                if (overflowModel != null)
                {
                    overflowModel.IsSelected = true;
                    SelectedOverflow = overflowModel;
                }
                else
                {
                    overflowModel = selectedAccounts.Last();
                    overflowModel.IsSelected = true;
                    SelectedOverflow = overflowModel;
                }
            }

            // OrderBy is stable and false sorts before true, so the other rows keep their incoming
            // order and the remainder row moves last: A, Checking, B becomes A, B, Checking with
            // Orders 1 to 3.
            selectedAccounts = selectedAccounts.OrderBy(x => x.IsSelected).ToList();
            order = 1;
            foreach (var account in selectedAccounts)
            {
                account.Order = order;
                order++;
            }

            // Assigning through the property also runs ResetFirstAndLast.
            SelectedAccounts = new MvxObservableCollection<SplitAccountModel>(selectedAccounts);
            DirectDeposit.DirectDepositStepId = DirectDepositStep.AmountSplit;
        }

        /// <summary>
        /// Builds one DepositAccount: the remainder row is tagged "remainder" and every other row
        /// "currency", a missing name or number becomes an empty string, and IsQuickSplit is true
        /// when there is no selected account or its AccountId is 0.
        /// </summary>
        private void AddSplit(bool isOverflow, SplitAccountModel account, List<DepositAccount> depositAccounts)
        {
            var depositAccount = new DepositAccount
            {
                AccountId = account.SelectedAccount?.AccountId,
                AccountName = account.SelectedAccount?.AccountName ?? "",
                AccountNumber = account.SelectedAccount?.AccountNumber ?? "",
                SplitAmount = account.SplitAmount,
                SplitType = isOverflow ? "remainder" : "currency",
                RoutingNumber = account.SelectedAccount?.RoutingNumber,
                InternalAccountType = account.SelectedAccount.InternalAccountType,
                IsQuickSplit = account.SelectedAccount != null ? account.SelectedAccount.AccountId == 0 : true
            };

            depositAccounts.Add(depositAccount);
        }

        /// <summary>
        /// Each row recomputes its first/last markers from the whole collection, so this must run
        /// after any reordering.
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
            // Re-raised so the view re-evaluates the button each time the screen appears.
            RaisePropertyChanged(nameof(EnableContinueButton));
        }
    }
}
