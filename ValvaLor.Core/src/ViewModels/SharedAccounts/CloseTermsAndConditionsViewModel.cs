/*
 * Terms screen for closing an account. Prepare keeps the account, and ContinueCommand forwards it
 * to the close success screen.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class CloseTermsAndConditionsViewModel : BaseViewModel<Account>
    {
        private Account _account;
        private IMvxAsyncCommand _continueCommand;

        protected override string CaptureId => string.Empty;

        public CloseTermsAndConditionsViewModel()
        {
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;
        }

        public IMvxAsyncCommand ContinueCommand => _continueCommand ?? (
          _continueCommand = new MvxAsyncCommand(async () =>
          {
              await NavigationService.Navigate<CloseSuccessViewModel, Account>(_account);
          })
        );
    }
}
