/*
 * Shows and edits the notification settings of one account. Prepare takes a
 * NotificationAccountItem and fills the title, subtitle, status and use-case groups from it. On
 * later appearances, and after the account toggle is saved, the fresh settings are fetched again
 * and the same UI refresh runs. The account toggle writes through to the item's CceAccount, and
 * the use-case rows open a per-use-case page. Prepare must run first: it sets _accountItem and
 * _personId, and every later step reads them without a null check.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Settings;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class NotificationSettingsByAccountViewModel : BaseViewModel<object>
    {
        private readonly IDialogs _userDialogs;
        private readonly ICCESettingsModel _cceSettings;
        private readonly IPermissionCheckerService _permissionCheckerService;
        private readonly IPlatformService _platformService;
        private readonly IPushNotificationService _pushService;
        private readonly ICCESettingsModel _ceeSettingsModel;

        private NotificationAccountItem _accountItem;

        /// <summary>
        /// Stays 0 until RefreshUIData copies the account's PersonId, which Prepare does before any
        /// fetch can read it.
        /// </summary>
        private int _personId = 0;

        private string _accounTitle;
        private string _accountSubTitle;

        private string _accountStatusText;

        private bool _accountIsEnabled;
        private bool _showUseCaseSkeletonLoading = false;
        private bool _accountToggleEnabled = true;
        /// <summary>
        /// Lets the first ViewAppearing skip the fetch, because Prepare has already filled the page
        /// from the item it was given.
        /// </summary>
        private bool _isFirstAppearing = true;

        private IMvxAsyncCommand<ToggledEventArgs> _notificationToggledCommand;
        private MvxObservableCollection<NotificationUseCaseGroupModel> _useCases;

        protected override string CaptureId => "settings.accountNotifications";

        public string AccountTitle
        {
            get => _accounTitle;
            set => SetProperty(ref _accounTitle, value);
        }

        public bool ShowUseCaseSkeletonLoading
        {
            get => _showUseCaseSkeletonLoading;
            set => SetProperty(ref _showUseCaseSkeletonLoading,value);
        }
        public string AccountSubTitle
        {
            get => _accountSubTitle;
            set => SetProperty(ref _accountSubTitle, value);
        }
        public string AccountStatusText
        {
            get => _accountStatusText;
            set => SetProperty(ref _accountStatusText, value);
        }
        public bool AccountIsEnabled
        {
            get => _accountIsEnabled;
            // Mirrors the value into CceAccount.ReceiveNotificationComms and updates the status
            // text, so the toggle, the model and the label stay in step; the toggle command then
            // sends the value held here.
            set
            {
                SetProperty(ref _accountIsEnabled, value);
                if (_accountItem?.CceAccount != null)
                {
                    _accountItem.CceAccount.ReceiveNotificationComms = _accountIsEnabled;
                    SetAccountStatusText();
                }
            }
        }
        public bool AccountToggleEnabled
        {
            get => _accountToggleEnabled;
            set => SetProperty(ref _accountToggleEnabled, value);
        }
        public IMvxAsyncCommand<ToggledEventArgs> AccountToggledCommand =>
            _notificationToggledCommand ?? (_notificationToggledCommand = new MvxAsyncCommand<ToggledEventArgs>(async (toggledEventArgs) =>
            {
                // Disabling the toggle while the request runs stops a second toggle from starting
                // an overlapping save.
                AccountToggleEnabled = false;

                LogCommand("notifications.account.toggled", toggledEventArgs.Value.ToString(), FunctionalLoggingEventType.loaded);
                // The request sends _accountIsEnabled, which the AccountIsEnabled setter has
                // already updated, for this account's PersonAccountId.
                ResponseBase response = await _ceeSettingsModel.SetReceiveNotificationComms(_accountIsEnabled, _accountItem.CceAccount.PersonAccountId);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Refresh the entire hub as some of the settings are not account specific
                    // and it's safer to refresh the parent page.
                    // as they might be edited in the child pages.
                    await RefreshDataFromHub();
                }
                else
                {
                    await _logService.ShowError(this, CaptureId, response, ErrorType.CommSettings_FailedAccountToggle);
                    // Reloading after a failed save resets the toggle and status text to the value
                    // the server still holds.
                    await RefreshDataFromHub();
                }
                AccountToggleEnabled = true;
            }));
        public MvxObservableCollection<NotificationUseCaseGroupModel> UseCases
        {
            get => _useCases;
            set => SetProperty(ref _useCases, value);
        }

        public NotificationSettingsByAccountViewModel(IDialogs userDialogs,
             ICCESettingsModel cceSettings,
             IPermissionCheckerService permissionCheckerService,
             IPlatformService platformService,
             ICCESettingsModel ceeSettingsModel,
             IPushNotificationService pushService

        ) : base(null, false)
        {
            _userDialogs = userDialogs;
            _cceSettings = cceSettings;
            _permissionCheckerService = permissionCheckerService;
            _platformService = platformService;
            _pushService = pushService;
            _ceeSettingsModel = ceeSettingsModel;
        }
        public override void Prepare(object parameter)
        {
            UseCases = new MvxObservableCollection<NotificationUseCaseGroupModel>();
            // A parameter of any other type leaves _accountItem null and UseCases empty.
            if (parameter is NotificationAccountItem accountItem)
            {
                _accountItem = accountItem;
                RefreshUIData();
            }
        }
        /// <summary>
        /// The list is emptied first.
        /// </summary>
        private async Task RefreshDataFromHub()
        {
            // The groups are removed before the fetch, so only the skeleton shows while loading;
            // after a failed load, or when no account matches, the list stays empty.
            UseCases.Clear();
            try
            {
                StartSkeletonLoading();
                // Uses the person id that RefreshUIData set from the account; the response holds
                // settings for every account of that person.
                CCESettingsResponse settings = await _cceSettings.GetCCESettings(_personId);

                // A null response also takes this branch, because the null-conditional yields
                // null, which is not OK.
                if (settings?.StatusCode != HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, CaptureId, settings, ErrorType.CommSettings_NoSettingsLoad);
                    return;
                }

                // Picks this page's account out of all returned accounts by AccountId.
                CCEAccount account = settings?.AccountSettings?.FirstOrDefault(a => a.AccountId == _accountItem.AccountId);

                if (account != null)
                {
                    _accountItem.CceAccount = account;
                    RefreshUIData();
                }
            }
            finally
            {
                // Runs even on the early return after an error, so the skeleton is always hidden.
                StopSkeletonLoading();
            }
        }
        private void RefreshUIData()
        {
            AccountTitle = _accountItem.Account.Name;
            AccountSubTitle = BuildSubTitle(_accountItem.Account);
            _personId = _accountItem.Account.PersonId;
            // Without a CceAccount the account is treated as not receiving notifications.
            _accountItem.NotificationsEnabledForAccount = _accountItem?.CceAccount?.ReceiveNotificationComms ?? false;
            AccountIsEnabled = _accountItem.NotificationsEnabledForAccount;
            SetAccountStatusText();
            // Adds groups without clearing; RefreshDataFromHub clears the list before it calls
            // this, and Prepare starts with a new empty collection.
            LoadUseCases(_accountItem?.CceAccount);
        }
        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            if (_isFirstAppearing)
            {
                _isFirstAppearing = false;
                return;
            }
            // Later appearances, such as returning from a use-case page, re-fetch because settings
            // may have changed there.
            await RefreshDataFromHub();

        }
        private void SetAccountStatusText()
        {
            if (_accountItem?.CceAccount?.ReceiveNotificationComms == true)
            {
                // The localized text takes a colour as its format argument: the hex of the Magenta
                // resource when enabled and of the Grey resource otherwise.
                AccountStatusText = string.Format(GetText("NotificationsEnabled"), ((Color)Application.Current.Resources["Magenta"]).ToHex());
            }
            else
            {
                AccountStatusText = string.Format(GetText("NotificationsDisabled"), ((Color)Application.Current.Resources["Grey"]).ToHex());
            }
        }

        private string BuildSubTitle(Account account)
        {
            string subTitle;
            string typeDescription = _accountItem.Account.Type.GetDescription();
            // Keeps only the last four characters of numbers longer than three; for example,
            // 12345678 becomes 5678. Numbers of three characters or fewer, or null, are used as
            // they are.
            string accountNumber = account.AccountNumber?.Length > 3 ? account.AccountNumber.Substring(account.AccountNumber.Length - 4, 4) : account.AccountNumber;

            if (account.IsShared)
            {
                string OwnderMask = string.Empty;
                // A shared account shows its first owner's display name; with no owners the name
                // is empty.
                if (account?.AccountOwners?.Count > 0)
                    OwnderMask = account.AccountOwners[0].DisplayName;



                subTitle = string.Format(_textProvider.GetText("AccountGroupItem", "SharedOwnerLabel"), typeDescription, OwnderMask, accountNumber);
            }
            else
            {
                // For description D and number 12345678 this gives (D - #5678).
                subTitle = "(" + typeDescription + " - #" + accountNumber + ")";
            }

            return subTitle;
        }
        private IMvxCommand<NotificationUseCaseModel> _navigateToUseCaseCommand;
        /// <summary>
        /// Passes the chosen use-case model to the use-case page, which reads its UseCaseId to
        /// decide which details to show.
        /// </summary>
        public IMvxCommand<NotificationUseCaseModel> NavigateToUseCaseCommand => _navigateToUseCaseCommand ?? (_navigateToUseCaseCommand = new MvxAsyncCommand<NotificationUseCaseModel>(async item =>
        {
            await NavigationService.Navigate<NotificationSettingsByUseCaseViewModel, NotificationUseCaseModel>(item);
        }));
        private void LoadUseCases(CCEAccount account)
        {
            // A null account, or one without categories, adds no groups but still reaches the
            // ready call below.
            foreach (CCEUseCaseCategory category in account?.SettingsCategories ?? Enumerable.Empty<CCEUseCaseCategory>())
            {
                IEnumerable<CCESettingsUseCase> UseCasesByCategory = category.UseCases;
                // Categories whose UseCases is null are skipped and get no group.
                if (UseCasesByCategory != null)
                {
                    NotificationUseCaseGroupModel useCaseGroup = new NotificationUseCaseGroupModel() { Heading = category.CategoryName.ToUpper() };
                    // This is true only when the push feature status is Yes or
                    // YesSilent, and it gates every channel below.
                    var pushFeatureEnabled = _pushService.PushFeatureStatus == CCEPushEnabledStatus.Yes || _pushService.PushFeatureStatus == CCEPushEnabledStatus.YesSilent;
                    // The OS permission only limits the push channel; email and the use case's
                    // enabled state do not depend on it.
                    var enablePush = _permissionCheckerService.ArePushNotificationsEnabled();
                    // Rows are shown in the order given by each use case's Order value.
                    foreach (CCESettingsUseCase item in UseCasesByCategory.OrderBy(c => c.Order))
                    {
                        NotificationUseCaseModel useCase = new NotificationUseCaseModel(_userDialogs,
                             _cceSettings,
                            _permissionCheckerService,
                            _platformService,
                            _textProvider,
                            NavigationService,
                            _pushService,
                            _logService)
                        {
                            PersonAccountId = _accountItem.CceAccount.PersonAccountId,
                            UseCaseTitle = item.DisplayName,
                            UseCaseDescription = item.DisplaySubCaption,
                            UseCaseFieldName = item.ConfigurableField,
                            //do not enable push if the permission is not granted
                            EnableEmailForUseCase = pushFeatureEnabled && item.EmailEnabled,
                            EnablePushForUseCase = pushFeatureEnabled && item.PushEnabled && enablePush,
                            UseCaseValue = item.ConfigurableValue,
                            EnableUseCase = pushFeatureEnabled && (item.EmailEnabled || item.PushEnabled),
                            UseCaseNotificationTypesVisible = pushFeatureEnabled && (item.EmailEnabled || item.PushEnabled),
                            UseCaseId = item.Id,
                            MinValue = item.ConfigurableValueMin,
                            MaxValue = item.ConfigurableValueMax,
                        };

                        if (useCase.EnableUseCase)
                        {
                            useCase.UseCaseStatus = string.Format(GetText("NotificationsOn"), ((Color)Application.Current.Resources["Magenta"]).ToHex());
                        }
                        else
                        {
                            useCase.UseCaseStatus = string.Format(GetText("NotificationsOff"), ((Color)Application.Current.Resources["Grey"]).ToHex());
                        }

                        // Only these two ids get a details line, and only when enabled; it formats
                        // the localized text with the use case's configured value.
                        if (useCase.UseCaseId == "spendnotification")
                        {
                            if (useCase.EnableUseCase)
                            {
                                useCase.UseCaseDetails = String.Format(GetText("DebitCardActivitySpendAbove"), useCase.UseCaseValue);
                            }
                        }

                        else if (useCase.UseCaseId == "lowbalance")
                        {
                            if (useCase.EnableUseCase)
                            {
                                useCase.UseCaseDetails = String.Format(GetText("LowBalanceDropsBelow"), useCase.UseCaseValue);
                            }
                        }

                        useCaseGroup.Add(useCase);
                    }

                    UseCases.Add(useCaseGroup);
                }
            }
            // Runs without being awaited, so LoadUseCases returns before the delay ends.
            SetUseCasesReadyStatus(true);
        }
        private async Task SetUseCasesReadyStatus(bool isReady)
        {
            // After 700 ms, every use case in the groups that UseCases then holds is set to the
            // given ready state.
            await Task.Delay(700);
            foreach (NotificationUseCaseGroupModel useCaseGroup in UseCases)
            {
                foreach (NotificationUseCaseModel useCase in useCaseGroup)
                {
                    useCase.SetReady(isReady);
                }
            }
        }
    }
}
