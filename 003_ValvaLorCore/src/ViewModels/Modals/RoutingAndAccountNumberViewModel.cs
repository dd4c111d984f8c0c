using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// Popup with the routing number (of the first checking account) and each account's number to
    /// copy, from the accounts its caller loaded.
    /// </summary>
    public class RoutingAndAccountNumberViewModel : BaseViewModel<AccountsResponse>
    {
        private Account _account;
        private IList<Account> _accounts;

        protected override string CaptureId => "routingAndAccountNumber.view";

        public Account Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        public IList<Account> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        public string AccountNumberDesc => GetText(Accounts?.Count > 1 ? "AccountNumbersLabel" : "AccountNumberLabel");

        public Func<string, Task> CopyPerformed => logValue =>
        {
            LogCommand(logValue, null, FunctionalLoggingEventType.clicked);
            return Task.CompletedTask;
        };

        public string CopyAccountLogText => "routingAndAccountNumber.copyAccount";
        public string CopyRoutingLogText => "routingAndAccountNumber.copyRouting";

        public override void Prepare(AccountsResponse parameter)
        {
            Accounts = (parameter?.CheckingAccounts ?? Enumerable.Empty<Account>())
                .Concat(parameter?.SavingsAccounts ?? Enumerable.Empty<Account>()).ToList();
            Account = Accounts.FirstOrDefault();
        }
    }
}
