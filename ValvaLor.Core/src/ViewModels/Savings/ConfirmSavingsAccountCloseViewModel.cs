/*
 * Confirms closing a savings account. Prepare stores the account handed in by navigation, and
 * ConfirmCloseAccountCommand sends that account's Id to CloseExternalAccount on the account model.
 * The response picks one of three routes. An unsupported-for-user code logs an error and opens
 * SavingsFeatureUnavailableViewModel. An HTTP OK result opens SavingsAccountClosedViewModel with
 * the account and its unavailability date. Anything else goes to the shared error display. Prepare
 * has to run before the command, because the command reads the stored account.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Savings
{
    public class ConfirmSavingsAccountCloseViewModel : BaseViewModel<Account>
    {
        readonly IAccountModel _accountService;
        readonly IDialogs _userDialogs;
        /// <summary>
        /// Backing field for Account. Prepare writes it directly, so no property-changed
        /// notification is raised there.
        /// </summary>
        private Account _account;

        protected override string CaptureId => "";

        public Account Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        public ConfirmSavingsAccountCloseViewModel(IAccountModel accountService, IDialogs userDialogs) : base(null, false)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;

        }



        private IMvxAsyncCommand _confirmCloseAccountCommand;
        /// <summary>
        /// Created lazily on first read and reused after that, so bindings always see one command
        /// instance.
        /// </summary>
        public IMvxAsyncCommand ConfirmCloseAccountCommand => _confirmCloseAccountCommand ??= new MvxAsyncCommand(async () =>
                                                              {


                                                                  LogCommand("savings.closeAccount.success.soundsGood");


                                                                  var response = await _accountService.CloseExternalAccount(_account.Id);
                                                                  // Checked before the status code, so an
                                                                  // unsupported-account answer goes to the unavailable
                                                                  // screen whatever its StatusCode is. A null response
                                                                  // compares null with an int here, which is false.
                                                                  if (response?.Code == (int)ResponseStatus.AccountNotSupportedForUser)
                                                                  {
                                                                      _logService.LogError(this, CaptureId, ErrorType.SavingsAccount_CloseAccountFailed, $"{response?.Code} - {response?.Message}");
                                                                      await NavigationService.Navigate<SavingsFeatureUnavailableViewModel>();
                                                                      return;
                                                                  }

                                                                  // A null response gets past the null-conditional
                                                                  // check above and falls through to the error branch.
                                                                  if (response?.StatusCode == HttpStatusCode.OK)
                                                                  {
                                                                      // Account reads the same field the Id came from, so
                                                                      // the closed screen shows the account that was just
                                                                      // closed.
                                                                      var closedAccountDetails = new ClosedAccountDetails { Account = Account, AccountUnavailabilityDate = response.AccountUnavailabilityDate };
                                                                      // The three typed removals run before the
                                                                      // navigation, while the untyped RemovePreviousPage
                                                                      // call below runs only after the closed screen has
                                                                      // been navigated to.
                                                                      NavigationService.RemovePreviousPage(typeof(Transactions.AccountDetailsViewModel));
                                                                      NavigationService.RemovePreviousPage(typeof(Dashboard.QuickActionsViewModel));
                                                                      NavigationService.RemovePreviousPage(typeof(SavingsAccountClosedViewModel));
                                                                      await NavigationService.Navigate<SavingsAccountClosedViewModel, ClosedAccountDetails>(closedAccountDetails);

                                                                      NavigationService.RemovePreviousPage();
                                                                  }
                                                                  else
                                                                  {
                                                                      // Passes the response itself, which may be null,
                                                                      // together with the shared generic API error text
                                                                      // keys.
                                                                      await _logService.ShowError(this, CaptureId, response, ErrorType.SavingsAccount_DeleteAccount, "Shared", "GenericAPIError");
                                                                  }
                                                              });

        public override void Prepare(Account parameter)
        {
            // A null parameter becomes an empty Account, so the command's read of _account.Id does
            // not throw.
            _account = parameter ?? new Account();
        }

    }
}
