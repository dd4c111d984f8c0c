/*
 * Works as a closing screen for the account-linking flow: on arrival it removes the warning and
 * connecting screens from the back stack, and its close command opens the payments manager on the
 * external accounts tab.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class VerifyAccountFailedViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _closeCommand;

        protected override string CaptureId => string.Empty;

        public VerifyAccountFailedViewModel() : base(null, null, null, null)
        {
        }

        public override void OnNavigated()
        {
            // Removing these two page types means back navigation cannot lead into the earlier
            // linking steps.
            NavigationService.RemovePreviousPage(typeof(LinkExternalAccountWarningViewModel));
            NavigationService.RemovePreviousPage(typeof(ConnectingYourBankAccountsViewModel));
        }

        public IMvxAsyncCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(async () =>
        {
            // Navigates forward with ExternalAccounts preselected instead of closing this screen.
            await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.ExternalAccounts);
        }));
    }
}
