/*
 * Routes an incoming push-notification or deep-link use case to the matching screen and records
 * each routing through the log service. PerformDeepLinkNavigation switches on the use case type.
 * Most branches first unwind to the root tabbed view, then switch the root tab with a presentation
 * hint, and only then push a detail screen, so the pushed screen opens on the intended tab. The
 * account-details and send-money branches look up an account first and report false when none is
 * found, as the default branch does for any unhandled type. Custom data comes from the helper
 * passed in or from the login state machine's post-login navigation record, depending on the
 * branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;
using Newtonsoft.Json;

namespace ValvaLor.Core.Services
{
    public class DeepLinkNavigationService : IDeepLinkNavigationService, IClickSwitchMixin
    {
        /// <summary>
        /// Key in the custom data whose value holds the numeric id of the account to open in
        /// LaunchAccountDetails.
        /// </summary>
        private const string QueryAccountKey = "acct";

        private readonly IDialogs _dialogs;
        private readonly IAccountModel _accountModel;
        private readonly IMvxTextProvider _textProvider;
        private readonly IPerksModel _perksModel;
        private readonly Config _config;
        private readonly IMvxNavigationService _navService = null;
        private readonly ILoginStateMachine _loginState = null;
        private readonly ILogService _logger = null;
        private readonly IDeviceStore _deviceStore = null;
        private readonly IClickSwitchModel _clickSwitchService;
        private readonly ILocationExplanationViewModelService _locationExplanationViewModelService;
        public DeepLinkNavigationService(
            IMvxNavigationService navigationService,
            ILoginStateMachine loginState,
            IAccountModel accountModel,
            IMvxTextProvider mvxTextProvider,
            IPerksModel perksModel,
            Config config,
            ILogService logger,
            IDeviceStore deviceStore,
            IClickSwitchModel clickSwitchService,
            ILocationExplanationViewModelService locationExplanationViewModelService,
            IDialogs dialogs)
        {
            this._navService = navigationService;
            this._loginState = loginState;
            this._accountModel = accountModel;
            this._textProvider = mvxTextProvider;
            this._perksModel = perksModel;
            this._config = config;
            this._logger = logger;
            this._deviceStore = deviceStore;
            this._clickSwitchService = clickSwitchService;
            this._locationExplanationViewModelService = locationExplanationViewModelService;
            _dialogs = dialogs;
        }

        /// <summary>
        /// Shows the low-balance overlay. It carries the login state machine's post-login custom
        /// data rather than the helper's data, and reads that data inside the UI-thread delegate.
        /// </summary>
        async Task LaunchLowBalanceModal()
        {
            //We need to invoke the navigation outside the thread.
            //otherwise the login might get stuck behind the spinner.
            //since this navigation is on the UI thread, it should not crash the application.

            await ThreadHelper.RunOnUIThreadAsync(async () =>
            {
                await this._navService.Navigate<LowBalanceNotificationViewModel, OverlayLowBalance>(new OverlayLowBalance()
                {
                    CustomUseCaseData = _loginState.PostLoginNavigation.CustomData
                });
            });

        }

        /// <summary>
        /// Picks the account to show. If the custom data has an "acct" entry that parses to a
        /// nonzero long, that id is looked up among the internal accounts; otherwise, or when no
        /// account matches, the primary checking account is used. For example, {"acct":"123"} with
        /// an internal account 123 opens account 123, while {"acct":"abc"} falls back to primary
        /// checking. The method returns false, without navigating, only when both lookups give
        /// null.
        /// </summary>
        async Task<bool> LaunchAccountDetails(Dictionary<string, string> customData)
        {
            var retVal = false;

            long accountId = 0;
            Account acct = null;

            if (customData?.ContainsKey(QueryAccountKey) ?? false)
            {
                var accountIdVal = customData[QueryAccountKey];
                // TryParse leaves accountId at 0 when parsing fails, so the zero check below sends
                // unparseable ids to the primary checking fallback.
                long.TryParse(accountIdVal, out accountId);

                if (accountId != 0)
                {
                    var wl = await _accountModel.GetInternalAccounts(true);
                    // SingleOrDefault gives null when no account has the id and throws
                    // InvalidOperationException when more than one does; a null list also leaves
                    // acct null.
                    acct = wl?.SingleOrDefault(a => a.Id == accountId);
                }
            }

            if (acct is null)
            {
                acct = await _accountModel.GetPrimaryCheckingAccount(false);
            }

            if (acct is null)
            {
                return false;
            }

            // Unwinding to the root and selecting the Home tab before the push places the details
            // screen on top of the Home tab.
            await this._navService.BackNavigate<RootTabbedViewModel>();

            await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Home));

            // The account is wrapped with the text lookup, the dashboard view model name as its
            // source, and the perks model and config that the details screen receives.
            var details = new DisplayAccount(acct, this._textProvider.GetText, nameof(DashboardViewModel), _perksModel, _config, null);
            if (details != null)
            {
                retVal = true;
                await this._navService.Navigate<AccountDetailsViewModel, DisplayAccount>(details);
            }

            return retVal;
        }

        /// <summary>
        /// Opens the send-money screen on the Move tab for the primary checking account. It returns
        /// false and navigates nowhere when there is no primary checking account.
        /// </summary>
        async Task<bool> LaunchSendMoney()
        {
            var account = await _accountModel.GetPrimaryCheckingAccount(false);
            if (account is null)
            {
                return false;
            }

            await this._navService.BackNavigate<RootTabbedViewModel>();

            await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Move));
            
            await this._navService.Navigate<SendMoneyViewModel, Account>(account);
            
            return true;
        }

        /// <summary>
        /// Builds the event name as "notifications.deeplinking." plus the helper's logging source,
        /// with the logging type under the "navigation" key. Before login it appends ".PreLogin"
        /// and sends a non-functional generic analytics event tagged with the device store's
        /// session id. After login it goes through LogCommand as a clicked event with the data
        /// serialized to JSON. For example, a source of Push before login logs
        /// "notifications.deeplinking.Push.PreLogin".
        /// </summary>
        public void LogDeepLinkNavigation(NavigationDataHelper navHelper, bool preLogin)
        {

            var eventName = $"notifications.deeplinking.{navHelper.LoggingSource}";

            var eventData = new Dictionary<string, string> { { "navigation", navHelper.LoggingType } };

            if (preLogin)
            {
                eventName += ".PreLogin";

                var sessionId = _deviceStore.SessionId;

                var request = new AnalyticsRequest
                {
                    EventName = eventName,
                    EventType = FunctionalLoggingEventType.genericEvent,
                    SessionId = sessionId,
                    EventData = eventData,
                    IsFunctionalLog = false
                };

                _logger.LogAppEvent(request);
            }
            else
            {
                // LogCommand does its work on a background task, so this call returns before the
                // log is sent.
                _logger.LogCommand(this, eventName, JsonConvert.SerializeObject(eventData), FunctionalLoggingEventType.clicked);
            }
        }

        /// <summary>
        /// Returns true after navigating for any handled type, passes through the false result from
        /// the account-details and send-money launches, and returns false for any other type.
        /// </summary>
        public async Task<bool> PerformDeepLinkNavigation(NavigationDataHelper navHelper)
        {
            bool performedNavigation = true;

            // Logging runs before the switch, so unhandled types are logged too; this path always
            // logs as post-login.
            LogDeepLinkNavigation(navHelper, false);

            switch (navHelper.UseCaseType)
            {
                case ExternalNavigationLinkTypes.PushNotificationCardSwiped:
                    // The card-swipe screen gets the login state machine's post-login custom data,
                    // not navHelper.CustomData.
                    await this._navService.Navigate<CardSwipeTransactionViewModel, Dictionary<string, string>>(_loginState.PostLoginNavigation.CustomData);
                    break;
                //Pushes
                case ExternalNavigationLinkTypes.PushNotificationLowBalance:
                    await this.LaunchLowBalanceModal();
                    break;

                case ExternalNavigationLinkTypes.PushNotificationInterestDeposit:
                case ExternalNavigationLinkTypes.PushNotificationDirectDepositAlert:
                case ExternalNavigationLinkTypes.DeepLinkAccountDetails:
                case ExternalNavigationLinkTypes.DeepLinkInterestDeposit:
                case ExternalNavigationLinkTypes.DeepLinkDirectDepositAlert:
                    // All five account-details variants share one path, and its result becomes the
                    // method's return value.
                    performedNavigation = await this.LaunchAccountDetails(navHelper.CustomData);
                    break;
                case ExternalNavigationLinkTypes.PushNotificationGotYourBack:
                case ExternalNavigationLinkTypes.PushNotificationEleAddMoney:
                case ExternalNavigationLinkTypes.DeepLinkAddMoney:
                case ExternalNavigationLinkTypes.DeepLinkGotYourBack:
                    // The add-money and safety-net links only select the Add tab and push no
                    // screen.
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));

                    break;
                case ExternalNavigationLinkTypes.DeepLinkNotificationSettings:
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.More));

                    await this._navService.Navigate<NotificationSettingsViewModel>();

                    break;
                case ExternalNavigationLinkTypes.PushNotificationEddDirectDeposit:
                case ExternalNavigationLinkTypes.DeepLinkDirectDeposits:
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                    // After the Add tab is selected, direct-deposit navigation is handed the
                    // navigation, dialog, click-switch and log services along with the
                    // "nav.directDeposit" capture id.
                    await this.DirectDepositQuickNavigate(_navService, _dialogs, _clickSwitchService, _logger, "nav.directDeposit");

                    break;
                case ExternalNavigationLinkTypes.DeepLinkMoveMoney:
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Move));

                    break;

                case ExternalNavigationLinkTypes.PushNotificationExpiredCard:
                case ExternalNavigationLinkTypes.DeepLinkCard:
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));

                    break;

                case ExternalNavigationLinkTypes.DeepLinkATM:
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Home));
                    // The ATM and cash-deposit links differ only in locator type; the location
                    // service decides whether the explanation screen or the search screen opens.
                    await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.ATMLocator);

                    break;

                case ExternalNavigationLinkTypes.DeepLinkRepower:
                    await this._navService.BackNavigate<RootTabbedViewModel>();

                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Home));
                    await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.CashDepositLocator);

                    break;

                case ExternalNavigationLinkTypes.PushNotificationManageFriends:
                case ExternalNavigationLinkTypes.DeepLinkManageFriends:
                    // Manage-friends links open the send-money screen, and they report false when
                    // there is no primary checking account.
                    performedNavigation = await this.LaunchSendMoney();
                    break;


                case ExternalNavigationLinkTypes.PushNotificationPendingInvites:
                case ExternalNavigationLinkTypes.DeepLinkPendingInvites:
                    await this._navService.BackNavigate<RootTabbedViewModel>();
                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Move));
                    // Pending-invite links open the manage-friends screen preset to its pending
                    // invitations tab.
                    await this._navService.Navigate<ManageFriendsViewModel, ManageFriendsTabs>(ManageFriendsTabs.PendingInvitationsTab);
                    break;

                case ExternalNavigationLinkTypes.PushNotificationPaymentActivity:
                case ExternalNavigationLinkTypes.DeepLinkPaymentActivity:
                    await this._navService.BackNavigate<RootTabbedViewModel>();
                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Move));
                    await this._navService.Navigate<PaymentActivityViewModel>();
                    break;

                case ExternalNavigationLinkTypes.PushNotificationUpdateMailingAddress:
                case ExternalNavigationLinkTypes.DeepLinkMailingAddressActivity:
                    await this._navService.BackNavigate<RootTabbedViewModel>();
                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                    // The section name string tells the contact info screen which section to open.
                    await this._navService.Navigate<ContactInfoViewModel, string>("MailingAddressSection");
                    break;

                case ExternalNavigationLinkTypes.PushNotificationPerksCLO:
                case ExternalNavigationLinkTypes.DeepLinkPerksCLO:
                    await this._navService.BackNavigate<RootTabbedViewModel>();
                    await this._navService.ChangePresentation(new MvxChangeRootTabHint(Pages.Home));
                    // The perks dashboard opens filtered to the CLO perk type.
                    await this._navService.Navigate<PerksDashboardViewModel, Models.Transactions.PerkType>(Models.Transactions.PerkType.CLO);
                    break;

                case ExternalNavigationLinkTypes.DeepLinkPlaidAddExternalAccount:
                    // No tab reset happens here. CustomData must contain an "id" entry, because
                    // the dictionary indexer throws KeyNotFoundException otherwise.
                    await this._navService.Navigate<ConnectingYourBankAccountsViewModel, string>(navHelper.CustomData["id"]);
                    break;

                default:
                    // Unhandled types push no screen, but they were already logged above.
                    performedNavigation = false;
                    break;
            }

            return performedNavigation;
        }

        static readonly IDictionary<string, Func<Task>> _linkResponseMap = new Dictionary<string, Func<Task>>();
    }
}
