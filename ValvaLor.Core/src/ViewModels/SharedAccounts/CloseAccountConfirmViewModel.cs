/*
 * Confirms closing a shared account. Prepare keeps the account and formats Heading with its name.
 * Initialize then formats Description using the literal text "Other Account Holder".
 * PrimaryCommand hands the same account on to the close-complete success screen.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class CloseAccountConfirmViewModel : BaseViewModel<Account>
    {
        private readonly IUserModel _userModel;
        private readonly IDialogs _dialogs;

        private Account _account;
        private string _heading;
        private string _description;

        private IMvxAsyncCommand _primaryCommand;

        protected override string CaptureId => string.Empty;

        public CloseAccountConfirmViewModel(IUserModel userModel, IDialogs dialogs)
        {
            _userModel = userModel;
            _dialogs = dialogs;
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;
            // nameof yields the key "Heading", so renaming the property also changes the text key
            // looked up. The localized text's {0} slot receives the account name, and a null
            // parameter throws here.
            Heading = string.Format(GetText(nameof(Heading)), _account.Name);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Description is assigned only after base.Initialize completes, so it stays null until
            // then. MvvmCross calls Prepare before Initialize.
            Description = string.Format(GetText(nameof(Description)), @"Other Account Holder");
        }

        public string Heading
        {
            get => _heading;
            set => SetProperty(ref _heading, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public IMvxAsyncCommand PrimaryCommand => _primaryCommand ?? (
          _primaryCommand = new MvxAsyncCommand(async () =>
          {
              await NavigationService.Navigate<CloseCompleteSuccessViewModel, Account>(_account);
          })
        );
    }
}
