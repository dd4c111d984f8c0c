/*
 * Defines the perks dashboard command that opens the transactions page. It reads the selected
 * account from the account model and handles a closed account. It then navigates across stacks to
 * RootTabbedAccountsViewModel with an AccountContainer and logs the command.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Core;
using ValvaLor.Core.Controls.TabControl;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Loans;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Perks.Modal;
using ValvaLor.Core.ViewModels.Signup;
using MvvmCross.Commands;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public partial class BasePerksViewModel
    {
        private IMvxAsyncCommand _goToTransactionsCommand;
        public IMvxAsyncCommand GoToTransactionsCommand
        {
            // Built on first read and kept in the field, so bindings always get the same command
            // instance.
            get => _goToTransactionsCommand ?? (_goToTransactionsCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                // For a closed account, the error is shown but navigation still proceeds. The
                // selected display account is replaced with one built by New from the fetched
                // account's id before the transactions page opens.
                var account = await _accountModel.GetAccount(_accountModel.SelectedDisplayAccount.AccountId);
                // If the fetch returns null the status check is false, so no error shows and the
                // selection stays as it was.
                if (account?.Status == AccountStatus.Closed)
                {
                    _userDialogs.ShowError(this.GetText("Shared", "Account.Closed.Transactions.Error"));
                    var displayAccount = _accountModel.SelectedDisplayAccount?.New(account?.AccountId);
                    _accountModel.SelectedDisplayAccount = displayAccount;
                }

                // The container names Pages.Transactions as the page to open in the tabbed
                // accounts root.
                var container = new AccountContainer { Page = Pages.Transactions };
                await NavigationService.NavigateAcrossStacks<RootTabbedAccountsViewModel, AccountContainer>(container);
                // Logged only after navigation completes; if navigation throws, nothing is logged.
                LogCommand("perks.transactions");
            }));
        }
    }
}
