/*
 * Asks the user to confirm withdrawing the invitation passed to Prepare, and names the account
 * kind in the body text. Confirming asks the account model to withdraw and moves to the withdrawn
 * success screen only when the model reports success; otherwise the screen stays where it is.
 */
using System;
using MvvmCross.Commands;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Acr.UserDialogs;
using Refit;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteWithdrawnConfirmationViewModel : BaseViewModel<AccountInvite>
    {
        AccountInvite _accountInvite;
        readonly IAccountModel _accountModel;
        readonly IDialogs _dialogs;

        IMvxAsyncCommand _confirmButton;

        protected override string CaptureId => string.Empty;

        public string Body
        {
            get
            {
                // Any account type other than Savings gets the checking name. This reads
                // _accountInvite, so Prepare must have supplied a non-null invite.
                string accountName = _accountInvite.AccountType == AccountType.Savings ? GetText("SavingsAccountName") : GetText("CheckingAccountName");
                return string.Format(GetText("Body"), accountName);
            }
        }

        public SharedAccountsInviteWithdrawnConfirmationViewModel(IAccountModel accountModel, IDialogs dialogs) : base(null, false)
        {
            _accountModel = accountModel;
            _dialogs = dialogs;
        }

        public override void Prepare(AccountInvite parameter) => _accountInvite = parameter;

        public IMvxAsyncCommand ConfirmCommand => _confirmButton ?? (_confirmButton = new MvxAsyncCommand(async () =>
        {
            bool success = await _accountModel.WithdrawInvitation(_accountInvite);
            if (success)
                await NavigationService.Navigate<SharedAccountsInviteWithdrawnSuccessViewModel>();
        }));
    }
}
