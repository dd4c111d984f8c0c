/*
 * Builds the notification settings screen. Initialize looks up the signed-in person's id, and
 * every time the view appears LoadCCESettings syncs push permission, fetches the person's CCE
 * settings and the general settings, then builds the account rows, the marketing use case and the
 * general use cases. _personId gates all loading, and _personAccountId, taken from the account
 * settings, is copied into each use case model. Use cases are marked ready 700 ms after a
 * successful load and marked not ready when the view disappears. The two commands open the
 * by-use-case and by-account screens.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.Linq;
using Xamarin.Forms;
using ValvaLor.Core.Models.Settings;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class NotificationSettingsViewModel : BaseViewModel
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        private readonly ICCESettingsModel _cceSettings;
        private readonly IUserModel _user;
        private readonly IPushNotificationService _pushService;
        private readonly IPermissionCheckerService _permissionCheckerService;
        private readonly IPlatformService _platformService;

        private List<NotificationUseCaseModel> _generalUseCases;

        private NotificationUseCaseModel _marketingUseCase;

        private IMvxAsyncCommand _otherSettingsCommand;
        private IMvxCommand<NotificationAccountItem> _navigateToAccountSettingsCommand;

        protected override string CaptureId => "settings.myNotifications";

        /// <summary>
        /// Holds the userModel constructor argument; Initialize reads the person through this field
        /// rather than through _user.
        /// </summary>
        private readonly IUserModel _userService = null;

        /// <summary>
        /// Zero means no person was found, and LoadCCESettings then does nothing.
        /// </summary>
        private int _personId = 0;

        /// <summary>
        /// Set from the first account setting with a nonzero PersonAccountId and never reset, so
        /// later reloads keep that first value.
        /// </summary>
        private long _personAccountId = 0;

        public List<NotificationUseCaseModel> GeneralUseCases
        {
            get => _generalUseCases;
            set => SetProperty(ref _generalUseCases, value);
        }

        public NotificationUseCaseModel MarketingUseCase
        {
            get => _marketingUseCase;
            set => SetProperty(ref _marketingUseCase, value);
        }

        /// <summary>
        /// Replaced in Initialize by an MvxObservableCollection, so the Clear and Add calls in
        /// LoadAccounts raise collection-change events for the bound view.
        /// </summary>
        private IList<NotificationAccountItem> _accountGroupItems = new List<NotificationAccountItem>();

        public IList<NotificationAccountItem> AccountGroupItems
        {
            get { return _accountGroupItems; }
            set { SetProperty(ref _accountGroupItems, value); }
        }

        public NotificationSettingsViewModel(IAccountModel accountService,
            IDialogs userDialogs,
            ICCESettingsModel cceSettings,
            IUserModel user,
            IPushNotificationService pushService,
            IPermissionCheckerService permissionCheckerService,
            IPlatformService platformService,
            IUserModel userModel)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
            _cceSettings = cceSettings;
            _user = user;
            _pushService = pushService;
            _userService = userModel;
            _permissionCheckerService = permissionCheckerService;
            _platformService = platformService;
        }

        public override async Task Initialize()
        {
            // A null person leaves _personId at 0, which disables loading.
            var person = await _userService.GetPerson();
            _personId = person?.PersonId ?? 0;
            AccountGroupItems = new MvxObservableCollection<NotificationAccountItem>();
        }

        /// <summary>
        /// Settings are reloaded on every appearance, so values changed on the by-account or
        /// by-use-case screens show up when the user returns here.
        /// </summary>
        public async override void ViewAppearing()
        {
            base.ViewAppearing();
            await LoadCCESettings();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            // Undoes the SetUseCasesReadyStatus(true) call made at the end of a successful load.
            SetUseCasesReadyStatus(false);
        }

        private async Task LoadCCESettings()
        {
            if (_personId != 0)
            {
                StartSkeletonLoading();

                // Runs before the settings are read because LoadMarketingUseCase and
                // LoadGeneralSettings read _pushService.PushFeatureStatus afterwards.
                await _pushService.SyncPushPermissionStatusWithHub();

                var cceResponse = await _cceSettings.GetCCESettings(_personId);
                var cceGeneralResponse = await _cceSettings.GetCCEGeneralSettings();

                // Stopped before the status checks, so the skeleton ends on the error paths as
                // well as on success.
                StopSkeletonLoading();

                // A null response also fails this check, because null?.StatusCode is null, which
                // is not OK; nothing is built.
                if (cceResponse?.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, CaptureId, cceResponse, ErrorType.CommSettings_NoSettingsLoad, "Shared", "GenericAPIError");
                    return;
                }

                // If only the general settings fail, an error is shown and the accounts and
                // marketing use case are not rebuilt either, even though cceResponse was OK.
                if (cceGeneralResponse?.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, CaptureId, cceGeneralResponse, ErrorType.CommSettings_NoGeneralSettingsLoad, "Shared", "GenericAPIError");
                }
                else
                {
                    await LoadAccounts(cceResponse);

                    LoadMarketingUseCase(cceResponse);

                    LoadGeneralSettings(cceGeneralResponse);

                    await Task.Delay(700);

                    SetUseCasesReadyStatus(true);
                }
            }
        }

        /// <summary>
        /// Rebuilds AccountGroupItems from scratch, with one row per account setting whose
        /// AccountId matches a fetched checking or savings account. Settings with no match are
        /// skipped: for example, 3 settings with 2 matches give 2 rows.
        /// </summary>
        private async Task LoadAccounts(ValvaLor.Api.Responses.CCESettingsResponse cceRespone)
        {
            AccountGroupItems.Clear();

            if (cceRespone?.AccountSettings != null)
            {
                foreach (var cceAccount in cceRespone.AccountSettings)
                {
                    // Only the first nonzero PersonAccountId is kept; later settings don't
                    // overwrite it.
                    if (_personAccountId == 0)
                    {
                        _personAccountId = cceAccount.PersonAccountId;
                    }

                    // The account list is fetched again on each loop pass, once per account
                    // setting.
                    var accountsResponse = await _accountService.GetAccounts(WorkFlowHelper.InternalAccountsFilter, true, false, false, true);

                    // If the checking list is null, allAccounts is null and no item is added; a null
                    // savings list counts as empty.
                    var allAccounts = accountsResponse?.CheckingAccounts?.Concat(accountsResponse.SavingsAccounts ?? Enumerable.Empty<ValvaLor.Api.Models.Account>());
                    // Matches on Id, and the first matching account wins.
                    var account = allAccounts?.FirstOrDefault(a => a.Id == cceAccount.AccountId);

                    if (account != null)
                    {
                        var item = new NotificationAccountItem(_accountService.BuildAccountGroupItem(account));

                        item.CceAccount = cceAccount;

                        if (cceAccount.ReceiveNotificationComms)
                        {
                            // The text resources are format strings that take the color hex as
                            // {0}: Magenta when notifications are on, Grey when they are off.
                            item.LongStatus = string.Format(GetText("NotificationsEnabled"), ((Color)Application.Current.Resources["Magenta"]).ToHex());
                            item.ShortStatus = string.Format(GetText("NotificationsOn"), ((Color)Application.Current.Resources["Magenta"]).ToHex());
                        }
                        else
                        {
                            item.LongStatus = string.Format(GetText("NotificationsDisabled"), ((Color)Application.Current.Resources["Grey"]).ToHex());
                            item.ShortStatus = string.Format(GetText("NotificationsOff"), ((Color)Application.Current.Resources["Grey"]).ToHex());
                        }

                        item.NotificationsEnabledForAccount = cceAccount.ReceiveNotificationComms;

                        AccountGroupItems.Add(item);
                    }
                }
            }
        }

        private void LoadMarketingUseCase(ValvaLor.Api.Responses.CCESettingsResponse cceResponse)
        {
            // The response holds opt-out flags, so both are negated to get an opted-in value.
            bool emailMarketingSetting = !cceResponse.OptOutReceiveEmailMarketingComms;
            bool pushMarketingSetting = !cceResponse.OptOutReceivePushMarketingComms;

            // Unreachable counts the same as Enabled. For example, with the feature Enabled, email
            // opted in, push opted out and device push permission granted, email is on, push is
            // off, and the use case is enabled with its types visible. With the feature in any
            // other state, all four flags are false.
            bool pushFeatureEnabled = _pushService.PushFeatureStatus == ValvaLor.Api.Enums.CCEPushEnabledStatus.Enabled || _pushService.PushFeatureStatus == ValvaLor.Api.Enums.CCEPushEnabledStatus.Unreachable;
            bool pushRegEnabled = _permissionCheckerService.ArePushNotificationsEnabled();

            var useCaseTitle = GetText("GeneralLabel");
            var useCaseDescription = GetText("GeneralDescriptionLabel");

            // Unlike the general use cases, the visibility of the notification types follows the
            // enable condition here, and no CommType is set.
            MarketingUseCase = new NotificationUseCaseModel(_userDialogs, _cceSettings, _permissionCheckerService, _platformService, _textProvider, NavigationService, _pushService, _logService)
            {
                PersonAccountId = _personAccountId,
                UseCaseTitle = useCaseTitle,
                UseCaseDescription = useCaseDescription,
                EnableEmailForUseCase = (pushFeatureEnabled && emailMarketingSetting),
                EnablePushForUseCase = (pushFeatureEnabled && pushMarketingSetting && pushRegEnabled),
                EnableUseCase = pushFeatureEnabled && (emailMarketingSetting || pushMarketingSetting),
                UseCaseNotificationTypesVisible = pushFeatureEnabled && (emailMarketingSetting || pushMarketingSetting),
                UseCaseId = "Marketing"
            };
        }

        /// <summary>
        /// Builds one use case model per entry in the general settings response and replaces
        /// GeneralUseCases in a single assignment, which raises one property change.
        /// </summary>
        private void LoadGeneralSettings(ValvaLor.Api.Responses.CCEGeneralSettingsResponse response)
        {
            var useCases = new List<NotificationUseCaseModel>();

            bool pushFeatureEnabled = 
                _pushService.PushFeatureStatus == ValvaLor.Api.Enums.CCEPushEnabledStatus.Enabled 
                || _pushService.PushFeatureStatus == ValvaLor.Api.Enums.CCEPushEnabledStatus.Unreachable;

            bool pushRegEnabled = _permissionCheckerService.ArePushNotificationsEnabled();

            foreach (var setting in response)
            {
                bool emailSetting = setting.Settings.EmailEnabled;
                bool pushSetting = setting.Settings.PushEnabled;

                var useCase = new NotificationUseCaseModel(_userDialogs, _cceSettings, _permissionCheckerService, _platformService, _textProvider, NavigationService, _pushService, _logService)
                {
                    PersonAccountId = _personAccountId,
                    UseCaseTitle = setting.DisplayName,
                    UseCaseDescription = setting.SubCaption,
                    EnableEmailForUseCase = (pushFeatureEnabled && emailSetting),
                    EnablePushForUseCase = (pushFeatureEnabled && pushSetting && pushRegEnabled),
                    EnableUseCase = pushFeatureEnabled && (emailSetting || pushSetting),
                    UseCaseNotificationTypesVisible = true,
                    UseCaseId = setting.Settings.Id.ToString(),
                    CommType = ValvaLor.Api.Enums.CCECommType.GeneralPostedTransactions
                };

                useCases.Add(useCase);
            }

            GeneralUseCases = useCases;
        }

        /// <summary>
        /// Safe to call before any load, because both the marketing use case and the list may still
        /// be null.
        /// </summary>
        private void SetUseCasesReadyStatus(bool isReady)
        {
            MarketingUseCase?.SetReady(isReady);
            if (GeneralUseCases != null)
            {
                foreach (var useCase in GeneralUseCases)
                {
                    useCase?.SetReady(isReady);
                }
            }
        }

        /// <summary>
        /// Created on first access and cached in the field, so bindings always get the same command
        /// instance.
        /// </summary>
        public IMvxAsyncCommand OtherSettingsCommand => 
            _otherSettingsCommand = _otherSettingsCommand ?? new MvxAsyncCommand(async () => {
                await NavigationService.Navigate<NotificationSettingsByUseCaseViewModel>(); 
            });

        private bool _enableEmailPromotions = true;

        public bool EnableEmailPromotions
        {
            get { return _enableEmailPromotions;  }
            set { SetProperty(ref _enableEmailPromotions, value);  }
        }

        /// <summary>
        /// Passes the tapped account row to the by-account screen as its navigation parameter.
        /// </summary>
        public IMvxCommand<NotificationAccountItem> NavigateToAccountSettingsCommand =>
            _navigateToAccountSettingsCommand = _navigateToAccountSettingsCommand ?? new MvxAsyncCommand<NotificationAccountItem>(async item => {
                await NavigationService.Navigate<NotificationSettingsByAccountViewModel, NotificationAccountItem>(item);
            });
    }
}
