/*
 * Confirms acceptance of a shared-account invite. Prepare stores the invite that navigation passes
 * in. AcceptCommand sends that invite to the account model, removes the accept-or-decline screen
 * from the navigation stack, and then opens the root tabbed screen on its Home page.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class AcceptInviteConfirmViewModel : BaseViewModel<AccountInvite>
    {
        private readonly IAccountModel _accountModel;
        private readonly IDialogs _dialogs;

        private AccountInvite _accountInvite;

        private IMvxAsyncCommand _acceptCommand;

        protected override string CaptureId => string.Empty;

        public AcceptInviteConfirmViewModel(IAccountModel accountModel, IDialogs dialogs)
        {
            _accountModel = accountModel;
            _dialogs = dialogs;
        }

        public override void Prepare(AccountInvite parameter)
        {
            AccountInvite = parameter;
        }

        public AccountInvite AccountInvite
        {
            get => _accountInvite;
            set => SetProperty(ref _accountInvite, value);
        }

        /// <summary>
        /// The command is built on first read and cached in the field, so every binding shares one
        /// instance. If AcceptInvitation throws, the exception stops the lambda before the page
        /// removal and the navigation run.
        /// </summary>
        public IMvxAsyncCommand AcceptCommand => _acceptCommand ?? (
          _acceptCommand = new MvxAsyncCommand(async () =>
          {
              await _accountModel.AcceptInvitation(_accountInvite);
              // The previous page is removed before navigating Home, so the removal happens only
              // after the accept call has completed.
              NavigationService.RemovePreviousPage(typeof(SharedAccountsAcceptOrDeclineInviteViewModel));
              await NavigationService.Navigate<RootTabbedViewModel, AccountContainer>(new AccountContainer { Page = Pages.Home });
          })
        );
    }
}
