/*
 * Lists the user's linked external accounts and routes to their detail, failure or linking
 * screens. Each time the view appears, RefreshData loads the accounts on a background task,
 * guarded by IsBusy so that a refresh started during another one skips. Picking an account stores
 * it in SelectedAccount and passes this view model itself to the details screen, which reads the
 * account back from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class ExternalAccountsTabViewModel : BaseViewModel<object>
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        private IList<Account> _externalAccounts;
        /// <summary>
        /// Null before the first load, true while a load runs, and false afterwards.
        /// </summary>
        private bool? _isBusy;

        private IMvxAsyncCommand<Account> _externalNavCommand;
        private IMvxAsyncCommand _linkExternalCommand;

        protected override string CaptureId => string.Empty;

        public ExternalAccountsTabViewModel(IAccountModel accountService, IDialogs userDialogs) : base(null, false)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
        }

        public override void Prepare(object parameter) { }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            RefreshData();
        }

        public bool? IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public IList<Account> ExternalAccounts
        {
            get => _externalAccounts;
            set => SetProperty(ref _externalAccounts, value);
        }

        public virtual Account SelectedAccount { get; private set; }

        public IMvxAsyncCommand<Account> ExternalNavCommand => _externalNavCommand ?? (_externalNavCommand = new MvxAsyncCommand<Account>(async (a) =>
        {
            LogCommand($"managePayees.managePayments.selectExternal", null, FunctionalLoggingEventType.opened);

            // Accounts whose status is Failed go to the micro-deposit failure screen and are not
            // stored as SelectedAccount.
            if (a.Status == AccountStatus.Failed)
            {
                await NavigationService.Navigate<MicroDepositFailedViewModel, Account>(a);
                return;
            }

            SelectedAccount = a;
            await NavigationService.Navigate<ExternalAccountDetailsViewModel, ExternalAccountsTabViewModel>(this);
        }));

        public IMvxAsyncCommand LinkExternalCommand => _linkExternalCommand ?? (_linkExternalCommand = new MvxAsyncCommand(async () =>
        {
            var account = await _accountService.GetPrimaryCheckingAccount();

            // A null primary account counts as unrestricted, so the warning screen is shown.
            if (account?.IsRestricted ?? false)
            {
                await NavigationService.Navigate<RestrictedAccountUnavailableViewModel>();
                return;
            }
            await NavigationService.Navigate<LinkExternalAccountWarningViewModel>();
        }));

        public void RefreshData()
        {
            var loadingTask = Task.Run(async () =>
            {
                // A refresh started while another one is running returns at once instead of
                // loading a second time.
                if (IsBusy == true)
                    return;

                IsBusy = true;
                try
                {
                // The linked accounts: external checking (the type the add money code lists them by) and corporate cards.
                var acctTypes = new AccountType[] { AccountType.External, AccountType.CorporateCard };
                var accountResponse = await _accountService.GetAccounts(acctTypes, false, true);

                // A reply with no CheckingAccounts leaves the current list unchanged. ToList gives
                // a new list instance, so SetProperty sees a different reference and raises a
                // change.
                if (accountResponse?.CheckingAccounts != null)
                {
                    ExternalAccounts = accountResponse.CheckingAccounts.ToList();
                }

                }
                finally
                {
                    IsBusy = false;
                }
            });

            // Rethrows a failed load from a continuation; IsBusy is reset even if the load threw,
            // so later refreshes still run.
            Device.BeginInvokeOnMainThread(() => loadingTask.ContinueWith((t) =>
            {
                if (t.Exception != null)
                {
                    throw t.Exception;
                }
            }));
        }
    }
}
