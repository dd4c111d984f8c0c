/*
 * Backs a screen about ordering checks, built around the user's first usable checking account.
 * Initialize fetches the accounts and picks the first checking account whose status is active,
 * pending or opened. It builds the description from that account's name, or from a default text if
 * none is found, and sets Account only when an account is found. PrinterCommand routes a URL
 * through the external-link confirmation screen. CopyPerformed gives the view a callback that logs
 * copy events, and the view model exposes log keys for the account and routing copies.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using System.Linq;
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.ViewModels.More
{
    public class OrderChecksViewModel : BaseViewModel
    {
        private readonly IAccountModel _accountService;
        private IMvxAsyncCommand<string> _printerCommand;
        private string _descriptionLabel;
        private Account _account;

        protected override string CaptureId => string.Empty;

        public OrderChecksViewModel(IAccountModel accountService) : base(null)
        {
            _accountService = accountService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // GetAccounts is called with null; a null response or a null CheckingAccounts list
            // leaves firstCheckingAccount null through the null-conditional chain.
            var accountsResponse = await _accountService.GetAccounts(null);

            // The order of the returned list decides which account wins; accounts with any other
            // status are skipped.
            var firstCheckingAccount = accountsResponse?.CheckingAccounts?.Where(a => a.Status == AccountStatus.Active || a.Status == AccountStatus.Pending || a.Status == AccountStatus.Opened).FirstOrDefault();

            // With no usable account, Account keeps its previous value, which is null on a fresh
            // instance.
            if (firstCheckingAccount == null)
            {
                DescriptionLabel = string.Format(GetText("DescriptionLabel"), GetText("DefaultDescriptionAccount"));
            }
            else
            {
                DescriptionLabel = string.Format(GetText("DescriptionLabel"), firstCheckingAccount.Name);
                Account = firstCheckingAccount;
            }
        }

        /// <summary>
        /// Cached on first access; the URL arrives from the view as the command parameter, and the
        /// screen uses this view model's own app name and title texts.
        /// </summary>
        public IMvxAsyncCommand<string> PrinterCommand => _printerCommand = _printerCommand ?? new MvxAsyncCommand<string>(async (url) =>
       {
           await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel()
           {
               AppName = GetText("AppName"),
               Url = url,
               OpenExternalTitle = GetText("ExternalUrlTitle"),
           });
       });

        public string DescriptionLabel
        {
            get => _descriptionLabel;
            set { SetProperty(ref _descriptionLabel, value); }
        }

        public Account Account
        {
            get => _account;
            set { SetProperty(ref _account, value); }
        }

        public Func<string, Task> CopyPerformed => CopyPerformedCallback;

        /// <summary>
        /// Records the given log key as a loaded event, with no extra data.
        /// </summary>
        private async Task CopyPerformedCallback(string logValue)
        {
            LogCommand(logValue, null, FunctionalLoggingEventType.loaded);
        }

        /// <summary>
        /// Log keys for the account number and routing number copy actions.
        /// </summary>
        public string CopyAccountLogText => "orderChecks.copyAccount";
        public string CopyRoutingLogText => "orderChecks.copyRouting";
    }
}
