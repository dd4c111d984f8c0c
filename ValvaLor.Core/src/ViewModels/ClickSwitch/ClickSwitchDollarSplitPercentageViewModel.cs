/*
 * Lets the user divide a direct deposit across several accounts by percentage, then saves the
 * session and moves on. Prepare wraps each incoming account in a SplitAccountModel and subscribes
 * to its PropertyChanged event, so any edit recomputes SplitTotal, which then raises notifications
 * for the continue button and the 100 flags. ContinueCommand marks the step, builds deposit
 * account entries from the accounts that have an amount or are selected, in Order, sends the
 * session update and opens the deposit summary. SaveCommand sends the session as it stands and
 * returns to the root tabs. Prepare has to run first, because both commands and
 * EnableContinueButton read SelectedAccounts and SessionInfo.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Utils;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Services;
using System.ComponentModel;
using ValvaLor.Core.Models;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchDollarSplitPercentageViewModel : BaseViewModel<(List<IAccount> selectedAccounts, IDepositor depositor,IDirectDepositData directDepositData)>
    {
        private IDepositor _selectedDepositor;
        private List<SplitAccountModel> _selectedAccounts;
        private int _splitTotal;
        private IDirectDepositData _sessionInfo;
        /// <summary>
        /// Created in the constructor and shared by SaveCommand and ContinueCommand to send the
        /// session to the service.
        /// </summary>
        public ClickSwitchUpdateSessionManager UpdateSessionCall;
        protected override string CaptureId => "directDeposit.percentageSplit";

        public ClickSwitchDollarSplitPercentageViewModel(IClickSwitchService clickSwitchService) : base(null, false)
        {
            UpdateSessionCall = new ClickSwitchUpdateSessionManager(clickSwitchService);

        }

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
                // Runs on every assignment, so each account gets the full list again through
                // SetFirstLast.
                SetProperty(ref _selectedAccounts, value);
                ResetFirstAndLast();
            }
        }

        public int SplitTotal
        {
            get => _splitTotal;
            set
            {
                SetProperty(ref _splitTotal, value);
                // EnableContinueButton, IsEqualTo100 and IsGreaterThan100 are computed from
                // SplitTotal and have no setters, so they are only refreshed because they are
                // raised here.
                RaisePropertyChanged(() => SplitTotal);
                RaisePropertyChanged(() => EnableContinueButton);
                RaisePropertyChanged(() => IsEqualTo100);
                RaisePropertyChanged(() => IsGreaterThan100);
            }
        }

        public IDirectDepositData SessionInfo
        {
            get => _sessionInfo;
            set => SetProperty(ref _sessionInfo, value);
        }

        public bool EnableContinueButton
        {
            // Both conditions must hold: with 60 and 40 the button is enabled, but with 60, 40 and
            // an account left at 0 it stays disabled even though the total is 100.
            get => SelectedAccounts.All(account =>  account.SplitAmount != 0) && IsEqualTo100 ;
        }

        public bool IsEqualTo100
        {
            get => SplitTotal == 100;
        }

        public bool IsGreaterThan100
        {
            get => SplitTotal > 100;
        }

        public string EnterAmountString
        {
            get => GetText("ClickSwitchDollarSplitEnterAmountLabel");
        }

        public string EnterAmountPlaceholderString
        {
            get => GetText("ClickSwitchDollarSplitEnterAmountPlaceholder");
        }

        public IMvxAsyncCommand SaveCommand
        {
            // Each read returns a new command instance.
            get => new MvxAsyncCommand(async () =>
           {
               LogCommand("directDeposit.percentageSplit.save");
               // The session is sent before going back, so the navigation waits for the update to
               // finish.
               await UpdateSessionCall.UpdateSession(SessionInfo);
               await NavigationService.BackNavigate<RootTabbedViewModel>();
           });
        }

        private void CalculateSplitTotal()
        {
            // Sums each account's amount after ToInt, so 70 and 30 give 100 and enable Continue
            // through the SplitTotal setter.
            SplitTotal = SelectedAccounts.Sum(o=>o.SplitAmount.ToInt());
        }

        public IMvxAsyncCommand ContinueCommand
        {
            get => new MvxAsyncCommand(async () =>
             {
                 // The manage page reads step 5 when a session is resumed and sends the user to
                 // the account list.
                 SessionInfo.DirectDepositStepId = 5; //set to completed

                 List<DepositAccount> depositAccounts = new List<DepositAccount>();

                 SplitAccountModel quickSplitAccount = null;
                 // True only for the first account in the loop, which gets the remainder unit
                 // label; every later account gets the percentage label.
                 var isQuickSplit = true;

                 // Keeps accounts that have an amount or are selected, sorted by Order, so the
                 // first entry is the lowest Order among them.
                 foreach (var account in SelectedAccounts.Where(x => x.SplitAmount.IsNotEmpty() || x.IsSelected).OrderBy(x => x.Order))
                 {
                     // Keeps the first included account; the summary page receives its name and
                     // number.
                     if (quickSplitAccount == null) quickSplitAccount = account;
                     DepositAccountModel depositAccount = new DepositAccountModel
                     {
                         AccountId = account.SelectedAccount.Id,
                         AccountName = account.SelectedAccount.Name,
                         AccountNumber = account.SelectedAccount.AccountNumber,
                         SplitAmount = account.SplitAmount.ToDouble(),
                         SplitUnitType = isQuickSplit ? GetText("ClickSwitchDollarSplitRemainder") : GetText("ClickSwitchDollarSplitPercentage"),
                         RoutingNumber = account.SelectedAccount?.RoutingNumber,
                         AccountType = account.SelectedAccount.Type.GetDescription().Contains(GetText("ClickSwitchDollarSplitChecking")) ? GetText("ClickSwitchDollarSplitChecking") : GetText("ClickSwitchDollarSplitSavings"),
                         IsQuickSplit = account.SelectedAccount == null || account.SelectedAccount.Id == 0
                     };
                     
                     depositAccounts.Add(depositAccount);
                     isQuickSplit = false;
                 }

                 // Replaces any earlier list of deposit accounts on the session.
                 SessionInfo.DepositAccounts = depositAccounts;

                 // The update is sent even when the navigation below does not happen.
                 await UpdateSessionCall.UpdateSession(SessionInfo);

                //if the QUick Split account me not null navigate otherwise something went wrong or Api error

                if (quickSplitAccount != null && _selectedDepositor.SwitchTemplate!=null && SessionInfo != null)
                 {
                     // Navigation happens only if at least one account was included and the
                     // depositor has a SwitchTemplate; the summary gets a new AccountModel that
                     // carries only that first account's name and number.
                     await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSummaryViewModel, (IAccount account, IDepositor depositor, IDirectDepositData directDepositData)>((new AccountModel { Name = quickSplitAccount?.SelectedAccount.Name,AccountNumber=quickSplitAccount?.SelectedAccount.AccountNumber}, _selectedDepositor, SessionInfo));
                 }


             });
        }

        public override void Prepare((List<IAccount> selectedAccounts, IDepositor depositor,IDirectDepositData directDepositData) parameter)
        {
            SelectedDepositor = parameter.depositor;
            var tempList = new List<SplitAccountModel>();
            // When Prepare runs again, the handlers are removed from the previous wrappers so that
            // their edits stop recomputing SplitTotal.
            if (SelectedAccounts != null){
                foreach (var item in SelectedAccounts)
                    item.PropertyChanged -= OnAccountPropertyChanged;
            }
            foreach (var account in parameter.selectedAccounts)
            {
                var newSplitAccount = new SplitAccountModel(account);
                newSplitAccount.PropertyChanged += OnAccountPropertyChanged;
                tempList.Add(newSplitAccount);
            }
            // Assigned only after every wrapper is built, so ResetFirstAndLast sees the complete
            // list; SplitTotal is not recomputed here and changes on the first account edit.
            SelectedAccounts = tempList;
            SessionInfo = parameter.directDepositData;
        }

        private void OnAccountPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Any property change on any account triggers a full recompute, not only changes to
            // the amount.
            CalculateSplitTotal();
        }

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
            // EnableContinueButton is computed, so it is raised again here to bring the view up to
            // date when it appears.
            RaisePropertyChanged(() => EnableContinueButton);
        }
    }
}
