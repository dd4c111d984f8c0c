/*
 * Hold-up screen in the close flow. Prepare stores the account, and Initialize builds Description
 * from the text keyed "SecondaryDescription" with "Other Account Holder" as its argument.
 * PrimaryCommand starts the money transfer workflow with a new MoneyTransfer built from that
 * account.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class CloseHoldUpViewModel : BaseViewModel<Account>
    {
        private readonly IUserModel _userModel;
        private readonly IDialogs _dialogs;

        private Account _account;
        private string _description;

        private IMvxAsyncCommand _primaryCommand;

        protected override string CaptureId => string.Empty;

        public CloseHoldUpViewModel(IUserModel userModel, IDialogs dialogs)
        {
            _userModel = userModel;
            _dialogs = dialogs;
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // The key here is a string literal rather than nameof, so renaming Description does
            // not change which text is looked up.
            Description = string.Format(GetText("SecondaryDescription"), @"Other Account Holder");
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public IMvxAsyncCommand PrimaryCommand => _primaryCommand ?? (
          _primaryCommand = new MvxAsyncCommand(async () =>
          {
              // A new MoneyTransfer is created on each execution, so repeated taps start separate
              // transfers seeded from the same account.
              await NavigationService.Navigate<MoveMoneyTransferExWorkflowViewModel, MoneyTransfer>(new MoneyTransfer(_account));
          })
        );
    }
}
