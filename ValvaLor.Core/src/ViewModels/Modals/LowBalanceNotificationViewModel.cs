/*
 * Shows a low-balance notice built from the notification's custom data. Prepare reads optional
 * Threshold, Time and AccountId entries, each of which is ignored when missing or unparseable.
 * ViewAppeared loads the user's checking and shared checking accounts and shows the available
 * balance of the one matching the stored account id. The account-details command runs the same
 * lookup and opens that account's details. The add-money and back commands log the action and then
 * close the notice or change the root tab.
 */
using System;
using System.Linq;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Transactions;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class LowBalanceNotificationViewModel : BaseViewModel<OverlayLowBalance>
    {
        private readonly IAccountModel _accountModel;
        private readonly IPerksModel _perksModel;
        private readonly Config _config;
        /// <summary>
        /// Stays 0 when AccountId is missing or does not parse. In that case no loaded account
        /// matches, so the balance stays empty and the account-details command does nothing.
        /// </summary>
        private long _accountId;
        private string _header;
        private string _notificationDateTime;
        private string _descriptionPartThree;
        private string _availableBalance;

        private IMvxAsyncCommand _addMoneyCommand;
        private IMvxAsyncCommand _accountDetailsCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => "notifications.lowBalance";

        public string Header
        {
            get => _header;
            set => SetProperty(ref _header, value);
        }

        public string NotificationDateTime
        {
            get => _notificationDateTime;
            set => SetProperty(ref _notificationDateTime, value);
        }

        public string DescriptionPartThree
        {
            get => _descriptionPartThree;
            set => SetProperty(ref _descriptionPartThree, value);
        }

        public string AvailableBalance
        {
            get => _availableBalance;
            set => SetProperty(ref _availableBalance, value);
        }

        public LowBalanceNotificationViewModel(
            IAccountModel accountModel,
            IPerksModel perksModel,
            Config config)
        {
            _accountModel = accountModel;
            _perksModel = perksModel;
            _config = config;
        }

        public IMvxAsyncCommand AddMoneyCommand => _addMoneyCommand ?? (_addMoneyCommand = new MvxAsyncCommand(async () =>
        {
            // Closes the notice first and then switches the root tab to the add page.
            LogCommand("notifications.addMoneyFromLowBalance", eventType: FunctionalLoggingEventType.loaded);
            await NavigationService.Close();
            await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
        }));

        public IMvxAsyncCommand AccountDetailsCommand =>
            _accountDetailsCommand ?? (_accountDetailsCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("notifications.accountDetailsFromLowBalance", eventType: FunctionalLoggingEventType.loaded);
                var internalAccounts = new[] {AccountType.Checking, AccountType.SharedChecking};
                // Uses the same account types and flags as ViewAppeared, so both look up the
                // account from the same set.
                var accounts = await _accountModel.GetAccounts(internalAccounts, true, false, false, true);
                var account = accounts.CheckingAccounts.SingleOrDefault(a => a.Id == _accountId);
                if (account != null)
                {
                    // The screen name is passed as the source of the display account.
                    var displayAccount =
                        new DisplayAccount(account, GetText, "DashboardViewModel", _perksModel, _config);
                    // The notice is closed only when a matching account was found. Without a
                    // match, the command leaves the notice open.
                    await NavigationService.Close();
                    await NavigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(displayAccount);
                }
            }));

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("notifications.userClosedLowBalanceModal", eventType: FunctionalLoggingEventType.loaded);
            // Logs the close and then hands off to the base back behaviour.
            await base.BackCommand.ExecuteAsync();
        }));

        public override void Prepare(OverlayLowBalance parameter)
        {
            if (parameter.CustomUseCaseData.ContainsKey("Threshold"))
            {
                // For example, a Threshold of "25.50" parses to 25.50m and fills both the header
                // and the third description part. A non-numeric value leaves both texts unset.
                if (decimal.TryParse(parameter.CustomUseCaseData["Threshold"], out decimal threshold))
                {
                    Header = string.Format(GetText("HeaderLabel"), threshold.ToMoney(false));
                    DescriptionPartThree = string.Format(GetText("DescriptionPart3Label"), threshold.ToMoney(false));
                }
            }

            if (parameter.CustomUseCaseData.ContainsKey("Time"))
            {
                if (DateTime.TryParse(parameter.CustomUseCaseData["Time"], out DateTime time))
                {
                    // The time is converted to local time and formatted as abbreviated month,
                    // unpadded day, comma, four-digit year, 12-hour hour and minutes, with the
                    // AM/PM designator added without a space.
                    NotificationDateTime = time.ToLocalTime().ToString("MMM d, yyyy h:mmtt");
                }
            }

            if (parameter.CustomUseCaseData.ContainsKey("AccountId"))
            {
                // TryParse writes 0 on failure, so an invalid AccountId behaves the same as a
                // missing one.
                long.TryParse(parameter.CustomUseCaseData["AccountId"], out _accountId);
            }
        }

        /// <summary>
        /// The balance is loaded again each time the view appears. It is awaited inside an async
        /// void override, so the base call has already returned by then.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            var internalAccounts = new[] {AccountType.Checking, AccountType.SharedChecking};
            var accounts = await _accountModel.GetAccounts(internalAccounts, true, false, false, true);
            var account = accounts.CheckingAccounts.SingleOrDefault(a => a.Id == _accountId);
            if (account != null)
            {
                AvailableBalance = account.AvailableBalance.ToMoney(false);
            }
        }
    }
}
