/*
 * Final screen of the close flow. It shows a heading built from the account's name, which Prepare
 * formats into the localized Heading text. Its PrimaryCommand runs an empty action.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class CloseCompleteSuccessViewModel : BaseViewModel<Account>
    {
        private Account _account;
        private string _heading;

        private IMvxAsyncCommand _primaryCommand;

        protected override string CaptureId => string.Empty;

        public override void Prepare(Account parameter)
        {
            _account = parameter;
            // The {0} placeholder in the Heading text receives the account name. A null parameter
            // throws at _account.Name.
            Heading = string.Format(GetText(nameof(Heading)), _account.Name);
        }

        public string Heading
        {
            get => _heading;
            set => SetProperty(ref _heading, value);
        }

        public IMvxAsyncCommand PrimaryCommand => _primaryCommand ?? (
          _primaryCommand = new MvxAsyncCommand(async () =>
          {
              
          })
        );
    }
}
