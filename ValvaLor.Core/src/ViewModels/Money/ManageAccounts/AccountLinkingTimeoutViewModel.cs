/*
 * Shown when linking an external bank account has timed out; on appearing it passes the
 * connecting-accounts page type to RemovePreviousPage, and its close command navigates to Manage
 * Payments with the External Accounts tab selected.
 */
using System;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class AccountLinkingTimeoutViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        private IMvxAsyncCommand _closeCommand;
        public IMvxAsyncCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.ExternalAccounts);
        }));

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Runs after the base appearance handling, once this page is already showing.
            NavigationService.RemovePreviousPage(typeof(ConnectingYourBankAccountsViewModel));
        }
    }
}
