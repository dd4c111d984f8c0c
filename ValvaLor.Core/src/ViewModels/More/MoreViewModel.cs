/*
 * Backs the More tab: Prepare builds an eleven-row menu once, four rows flagged as main rows, and
 * each row holds one of this class's lazily cached commands. Each command logs an event and then
 * navigates, through NavigationService or, for the two locator rows, through the location
 * explanation service. DispatcherCommand runs whichever row's command the view passes in.
 * TabAppeared runs on every appearance: it reloads the display name through GetUserName and writes
 * a notification count onto the support row. That support row is shared between Prepare and
 * TabAppeared, so Prepare must run first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Support;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.More
{
    /// <summary>
    /// The More tab: builds the menu once in Prepare and refreshes the user name and support badge
    /// each time the tab appears.
    /// </summary>
    public class MoreViewModel : RootTabBaseViewModel
    {
        /// <summary>
        /// Read only by GetUserName, which fetches the person record on each tab appearance.
        /// </summary>
        private readonly IUserModel _userService;
        /// <summary>
        /// Used only in TabAppeared, and only when the instance also implements INotificationModel.
        /// </summary>
        private readonly IRightNowModel _rightNowModel;
        /// <summary>
        /// Shared by the ATM and cash deposit commands, which differ only in the RepowerLocatorType
        /// they pass.
        /// </summary>
        private readonly ILocationExplanationViewModelService _locationExplanationViewModelService;
        private readonly Config _config;
        /// <summary>
        /// Refreshed on every TabAppeared, so a name change shows the next time the tab is shown.
        /// </summary>
        private string _trueNameOrFirstName;
        private string _moreTabTitle;
        private MoreModel _supportButton;
        /// <summary>
        /// Backing fields for the command properties below; each stays null until its property is
        /// first read, which Prepare does for the menu rows.
        /// </summary>
        private IMvxAsyncCommand _cashDepositFinderCommand;
        private IMvxAsyncCommand<MoreModel> _dispatcherCommand;
        private IMvxAsyncCommand _benefitsCommand;
        private IMvxAsyncCommand _settingsCommand;
        private IMvxAsyncCommand _atmFinderCommand;
        private IMvxAsyncCommand _supportCommand;
        private IMvxAsyncCommand _orderChecksCommand;
        private IMvxAsyncCommand _openAccountsCommand;
        private IMvxAsyncCommand _aboutUsCommand;
        private IMvxAsyncCommand _statementsCommand;
        private IMvxAsyncCommand _getAppsCommand;
        private IMvxAsyncCommand _signOutCommand;

        protected override string CaptureId => string.Empty;
        /// <summary>
        /// Null until Prepare assigns it, and later changes to the list or the property raise no
        /// notification.
        /// </summary>
        public List<MoreModel> MoreMenuItems { get; set; }

        public string TrueNameOrFirstName
        {
            get => _trueNameOrFirstName;
            set { SetProperty(ref _trueNameOrFirstName, value); }
        }

        public string MoreTabTitle
        {
            get => _moreTabTitle;
            set { SetProperty(ref _moreTabTitle, value); }
        }

        /// <summary>
        /// Only stores dependencies; no data is loaded and no menu is built until Prepare and
        /// TabAppeared run.
        /// </summary>
        public MoreViewModel(IUserModel userService,
            ILocationExplanationViewModelService locationExplanationViewModelService,
            IRightNowModel rightNowModel, Config config)
        {
            _userService = userService;
            _rightNowModel = rightNowModel;
            _locationExplanationViewModelService = locationExplanationViewModelService;
            _config = config;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Logged once per view model lifetime, unlike the name and badge refresh, which repeat
            // on each TabAppeared.
            LogCommand("nav.showSubMenu", null, FunctionalLoggingEventType.loaded);
        }

        public override void Prepare()
        {
            // Set through SetProperty, so a view already bound to the title is notified.
            MoreTabTitle = GetText("MoreTitle");

            // Kept in a field, not just in the list, so TabAppeared can update its
            // NotificationCount later.
            _supportButton = new MoreModel
            {
                Name = GetText("MoreSupportButton"),
                A11y_Hint = GetText("MoreSupport_A11y_Hint"),
                Command = SupportCommand,
                IsMainRow = false,
                IsSignoutRow = false
            };

            // List order is display order; IsMainRow splits the top group from the rest, and only
            // the last row is marked as sign-out.
            var moreMenuList = new List<MoreModel>
            {
                new MoreModel { Name = GetText("MorePageBenefitsButton"), A11y_Hint = GetText("MorePageBenefits_A11y_Hint"), Command = BenefitsCommand, IsMainRow = true, IsSignoutRow = false },
                new MoreModel { Name = GetText("MoreATMLocationsButton"), A11y_Hint = GetText("MoreATMLocations_A11y_Hint"), Command = AtmFinderCommand, IsMainRow = true, IsSignoutRow = false },
                new MoreModel { Name = GetText("MoreDepositLocationsButton"), A11y_Hint = GetText("MoreDepositLocations_A11y_Hint"), Command = CashDepositFinderCommand, IsMainRow = true, IsSignoutRow = false },
                new MoreModel { Name = GetText("MoreMySettingsButton"), A11y_Hint = GetText("MoreMySettings_A11y_Hint"), Command = SettingsCommand, IsMainRow = true, IsSignoutRow = false },
                _supportButton,
                new MoreModel { Name = GetText("MoreStatementButton"), A11y_Hint = GetText("MoreStatement_A11y_Hint"), Command = StatementsCommand, IsMainRow = false, IsSignoutRow = false },
                new MoreModel { Name = GetText("OrderChecksButton"), A11y_Hint = GetText("OrderChecks_A11y_Hint"), Command = OrderChecksCommand, IsMainRow = false, IsSignoutRow = false },
                new MoreModel { Name = GetText("OpenAccountsButton"), A11y_Hint = GetText("OpenAccounts_A11y_Hint"), Command = OpenAccountsCommand, IsMainRow = false, IsSignoutRow = false },
                new MoreModel { Name = GetText("MoreGetAppsButton"), A11y_Hint = GetText("MoreGetApps_A11y_Hint"), Command = GetAppsCommand, IsMainRow = false, IsSignoutRow = false },
                new MoreModel { Name = GetText("AboutUsButton"), A11y_Hint = GetText("AboutUs_A11y_Hint"), Command = AboutUsCommand, IsMainRow = false, IsSignoutRow = false },
                new MoreModel { Name = GetText("MoreSignoutButton"), A11y_Hint = GetText("MoreSignout_A11y_Hint"), Command = SignOutCommand, IsMainRow = false, IsSignoutRow = true }
            };

            // Assigned without change notification, so this must be set before the view binds, as
            // Prepare is.
            MoreMenuItems = moreMenuList;
        }

        public override async Task TabAppeared()
        {
            // Always a string from GetUserName's failure path, but FirstName may still be null
            // when the response is OK.
            TrueNameOrFirstName = await GetUserName();

            // Only right-now models that also implement INotificationModel carry a count;
            // otherwise the support badge is left as is.
            if (_rightNowModel is INotificationModel notificationModel)
            {
                // The count is cleared before being read back, so the badge shows what remains
                // after clearing.
                notificationModel.ClearNotificationCount();
                // Written to the same MoreModel instance held in MoreMenuItems, so the menu's
                // support row carries the new count; this line depends on Prepare having set
                // _supportButton.
                _supportButton.NotificationCount = await notificationModel.GetNotificationCount();
            }

            // The base call runs last, after the name and badge are set.
            await base.TabAppeared();
        }

        /// <summary>
        /// Each command is created on first access and cached, so bindings always see the same
        /// instance.
        /// </summary>
        public IMvxAsyncCommand CashDepositFinderCommand => _cashDepositFinderCommand = _cashDepositFinderCommand ?? new MvxAsyncCommand(async () =>
        {
            // The two locator commands log a clicked event, while the other logging commands log
            // loaded.
            LogCommand("nav.cashDepositLocations", null, FunctionalLoggingEventType.clicked);
            // Hands off to the location explanation service instead of navigating directly; the
            // screen it shows is decided there.
            await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.CashDepositLocator);
        });

        /// <summary>
        /// Runs the command carried by the tapped menu row; a null row or a row without a command
        /// throws here.
        /// </summary>
        public IMvxAsyncCommand<MoreModel> DispatcherCommand => _dispatcherCommand = _dispatcherCommand ?? new MvxAsyncCommand<MoreModel>(
            async (value) =>
            {
                // The row comes from the view's binding; its Command is the cached instance
                // assigned in Prepare, so tapping through here runs the same command object as
                // invoking it directly.
                var cmd = value;
                await cmd.Command.ExecuteAsync();
            });

        /// <summary>
        /// Benefits is the only menu command that logs nothing before navigating.
        /// </summary>
        public IMvxAsyncCommand BenefitsCommand => _benefitsCommand = _benefitsCommand ?? new MvxAsyncCommand(async () =>
        {
            // Awaits the navigation, so the command stays executing until Navigate completes.
            await NavigationService.Navigate<PerksDashboardViewModel>();
        });

        public IMvxAsyncCommand SettingsCommand => _settingsCommand = _settingsCommand ?? new MvxAsyncCommand(async () =>
        {
            // Logged before navigating, so the event is recorded even if navigation fails.
            LogCommand("nav.mySettings", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<MainSettingsViewModel>();
        });

        public IMvxAsyncCommand AtmFinderCommand => _atmFinderCommand = _atmFinderCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.atmLocations", null, FunctionalLoggingEventType.clicked);
            await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.ATMLocator);
        });

        public IMvxAsyncCommand SupportCommand => _supportCommand = _supportCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.support", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<SupportViewModel>();
        });

        public IMvxAsyncCommand OrderChecksCommand => _orderChecksCommand = _orderChecksCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.orderChecks", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<OrderChecksViewModel>();
        });

        public IMvxAsyncCommand OpenAccountsCommand => _openAccountsCommand = _openAccountsCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.openAccounts", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<GetMoreMoneyViewModel>();
        });

        public IMvxAsyncCommand AboutUsCommand => _aboutUsCommand = _aboutUsCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.aboutUs", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<AboutUsViewModel>();
        });

        public IMvxAsyncCommand StatementsCommand => _statementsCommand = _statementsCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.statementsAndDocs", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<StatementDocumentViewModel>();
        });

        public IMvxAsyncCommand GetAppsCommand => _getAppsCommand = _getAppsCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.getMoreApps", null, FunctionalLoggingEventType.loaded);

            // Both branches below overwrite this, so the empty start value is never sent.
            var url = string.Empty;

            // Any platform other than iOS gets the Android link.
            if (Xamarin.Forms.Device.RuntimePlatform == Device.iOS)
            {
                // RuntimePlatform is compared with the Device.iOS platform string; on a match the
                // iOS text key is used.
                url = GetText("ExternalUrlIos");
            }
            else
            {
                url = GetText("ExternalUrlAndroid");
            }

            // Goes through a confirmation screen instead of opening the store link directly.
            await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel()
            {
                AppName = GetText("AppName"),
                Url = url,
                OpenExternalTitle = GetText("ExternalUrlTitle"),
            });
        });

        /// <summary>
        /// Placed last in the menu and flagged IsSignoutRow there.
        /// </summary>
        public IMvxAsyncCommand SignOutCommand => _signOutCommand = _signOutCommand ?? new MvxAsyncCommand(async () =>
        {
            // This command only logs and navigates; it clears nothing itself before showing
            // LogoutViewModel.
            LogCommand("nav.logout", null, FunctionalLoggingEventType.loaded);
            await NavigationService.Navigate<LogoutViewModel>();
        });

        /// <summary>
        /// Returns the true name when set, else the first name; any non-OK or null response gives
        /// an empty string.
        /// </summary>
        private async Task<string> GetUserName()
        {
            // A null result is tolerated by the null-conditional checks below.
            var person = await _userService.GetPerson();

            // A null person gives a null StatusCode, which is not OK, so the method returns an
            // empty string.
            if (person?.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // IsNullOrEmpty means an empty TrueName counts as unset; for example TrueName ""
                // with FirstName "Ana" returns "Ana".
                if (!string.IsNullOrEmpty(person?.TrueName))
                {
                    return person.TrueName;
                }

                // Returned as is, even when FirstName is null or empty.
                return person.FirstName;
            }

            return string.Empty;
        }
    }
}
