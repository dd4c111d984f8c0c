/*
 * Confirms that an external account was verified and offers three ways onward, each logged under
 * its own key before navigating. Prepare receives a string and puts it into the localized detail
 * text that the view binds through AccountVerified. Two commands open the root tabbed dashboard on
 * a chosen page (Add or Home), and the third opens Manage Payments on the External Accounts tab.
 * When the view appears, the page type of the connecting-accounts step is passed to
 * RemovePreviousPage.
 */
using System;
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class AccountVerifiedCongratulationsViewModel : BaseViewModel<string>
    {
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Empty until Prepare runs; it holds the formatted confirmation text.
        /// </summary>
        public string AccountVerified { get; set; }

        private IMvxAsyncCommand _moneyCommand;
        public IMvxAsyncCommand MoneyCommand =>
            _moneyCommand ?? (_moneyCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("managePayees.verifiedExternal.movemoney");

                // The AccountContainer's Page value picks which dashboard page opens; Pages.Add is
                // used here, and HomeCommand passes Pages.Home instead.
                await NavigationService.Navigate<Dashboard.RootTabbedViewModel, AccountContainer>(
                    new AccountContainer { Page = Pages.Add });
            }));

        private IMvxAsyncCommand _goToExternalAccountsPageCommand;
        public IMvxAsyncCommand GoToExternalAccountsPageCommand =>
            _goToExternalAccountsPageCommand ?? (_goToExternalAccountsPageCommand = new MvxAsyncCommand(
                async () =>
                {
                    LogCommand("managePayees.verifiedExternal.externalaccounts");

                    await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(
                        ManagePaymentsTab.ExternalAccounts);
                }));

        private IMvxAsyncCommand _homeCommand;
        public IMvxAsyncCommand HomeCommand => _homeCommand ?? (_homeCommand = new MvxAsyncCommand(
                                                   async () =>
                                                   {
                                                       LogCommand("managePayees.verifiedExternal.home");

                                                       await NavigationService
                                                           .Navigate<Dashboard.RootTabbedViewModel,
                                                               AccountContainer>(new AccountContainer
                                                               { Page = Pages.Home });
                                                   }));

        public override void Prepare(string parameter)
        {
            // The localized text is a composite format string, so the parameter replaces its {0}
            // placeholder; a bad placeholder in that text makes string.Format throw a
            // FormatException.
            AccountVerified = string.Format(GetText("AccountVerifiedCongratulationsDetail"), parameter);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            NavigationService.RemovePreviousPage(typeof(ConnectingYourBankAccountsViewModel));
        }
    }
}
