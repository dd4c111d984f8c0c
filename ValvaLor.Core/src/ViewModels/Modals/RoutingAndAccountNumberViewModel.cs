/*
 * Takes the accounts response and keeps the first checking account, whose routing number is shown,
 * along with a list of every checking and savings account. Each account is copied into a cell with
 * its name, number, type and status. CopyPerformed logs a copy under the text it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Cells.Money;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// Shows the routing number of the primary checking account and the number of every checking
    /// and savings account, each of which can be copied; a copy is logged.
    /// </summary>
    public class RoutingAndAccountNumberViewModel : BaseViewModel<AccountsResponse>
    {
        /// <summary>
        /// An empty capture id, so this modal gives no id of its own to capture logs.
        /// </summary>
        protected override string CaptureId => string.Empty;

        public RoutingAndAccountNumberViewModel() : base(null, false)
        {
        }

        public Account Account { get; private set; }

        public IList<TransferMoneyCellViewModel> Accounts { get; private set; } = new List<TransferMoneyCellViewModel>();

        public string AccountNumberDesc => GetText(nameof(AccountNumberDesc));

        public string CopyRoutingLogText => "routingAndAccountNumber.copyRouting";

        public string CopyAccountLogText => "routingAndAccountNumber.copyAccount";

        /// <summary>
        /// Logs the received text as a click and completes at once.
        /// </summary>
        public Func<string, Task> CopyPerformed => data =>
        {
            LogCommand(data, null, FunctionalLoggingEventType.clicked);
            return Task.CompletedTask;
        };

        public override void Prepare(AccountsResponse parameter)
        {
            // A null response or null list becomes empty, so Prepare never throws on missing data.
            // Checking accounts come before savings.
            var accounts = (parameter?.CheckingAccounts ?? Enumerable.Empty<Account>())
                .Concat(parameter?.SavingsAccounts ?? Enumerable.Empty<Account>())
                .ToList();

            // Stays null when there is no checking account.
            Account = parameter?.CheckingAccounts?.FirstOrDefault();
            // Copies only the four fields the cells show, so later changes to an Account are not
            // reflected.
            Accounts = accounts.Select(x => new TransferMoneyCellViewModel
            {
                Name = x.Name,
                AccountNumber = x.AccountNumber,
                Type = x.Type,
                Status = x.Status
            }).ToList();
        }
    }
}
