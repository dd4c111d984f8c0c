/*
 * Backs the settings screen for one account. Prepare receives the chosen account item, builds the
 * header and notifications labels from its name, and uses the account type to decide which
 * sections are visible. ViewAppeared loads a card pair behind a loading dialog, and
 * ChangePinCommand later passes that pair to the card model. UpdateCommand saves an edited
 * nickname: on failure it reverts to the last saved name, and on success it refreshes both labels,
 * logs the click and navigates to a confirmation screen. GoToCommunicationSettings logs the click
 * and then navigates.
 */
using System;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class AccountSettingsViewModel : BaseViewModel<AccountGroupItem>
    {
        private readonly IAccountModel _accountModel;
        private readonly ICardModel _cardModel;
        private readonly IDialogs _userDialogs;
        private readonly Interfaces.Services.IPushNotificationService _pushService;

        public AccountSettingsViewModel(
            IAccountModel accountModel,
            IDialogs userDialogs,
            ICardModel cardModel,
            Interfaces.Services.IPushNotificationService pushService)
            : base()
        {
            _accountModel = accountModel;
            _userDialogs = userDialogs;
            _pushService = pushService;
            _cardModel = cardModel;
        }

        private CardPair _cardPair;
        /// <summary>
        /// Both visibility flags start true, and they stay true for any account that Prepare's
        /// branches do not match.
        /// </summary>
        private bool _showCommSettings = true;
        private bool _showAdditionalActions = true;

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            using (_userDialogs.Loading())
            {
                // _cardPair is only assigned once this awaited load finishes, and the loading
                // dialog is dismissed when the using block ends.
                _cardPair = await _cardModel.GetCardPair();
            }
        }

        private AccountGroupItem _details;

        public AccountGroupItem Details
        {
            get => _details;
            set => SetProperty(ref _details, value);
        }

        public bool ShowCommSettings
        {
            // The stored flag is ANDed with the push feature check on every read. Setting true
            // therefore shows the section only while push notifications are enabled, and the
            // stored value itself is left unchanged.
            get => _showCommSettings && _pushService.IsPushNotificationFeatureEnabled();
            set => SetProperty(ref _showCommSettings, value);
        }

        private string _header;

        public string Header
        {
            get => _header;
            set => SetProperty(ref _header, value);
        }

        private string _notificationsText;
        public string NotificationsText
        {
            get => _notificationsText;
            set => SetProperty(ref _notificationsText, value);
        }

        protected override string CaptureId => "settings.account.view";

        public override void Prepare(AccountGroupItem parameter)
        {
            Details = parameter;

            // Labels are the account name followed by localized suffix text, and UpdateCommand
            // rebuilds them in the same way after a rename.
            Header = $"{Details.AccountName}{GetText("HeaderSuffix")}";
            NotificationsText = $"{Details.AccountName}{GetText("NotificationsSuffix")}";

            // This check reads the item's own Type, while the later branches read Details.Account.
            // If Account is null, every "?." comparison is false and the default flags remain.
            if (Details.Type == AccountType.Pocket)
            {
                ShowAdditionalActions = false;
                ShowCommSettings = false;
            }
            else if ((Details.Account?.Type == AccountType.Checking || Details.Account?.Type == AccountType.Deposit || (Details.Account?.Type == AccountType.Savings && !Details.Account.IsShared)))
            {
                ShowAdditionalActions = false;
                ShowCommSettings = false;
            }
            else if (Details.Account?.Type == AccountType.Savings && Details.Account.IsShared)
            {
                ShowAdditionalActions = false;
                // A shared savings account gets ShowCommSettings true, but the getter still hides
                // the section when the push feature is off.
                ShowCommSettings = true;
            }
        }

        public bool ShowAdditionalActions
        {
            get
            {
                return _showAdditionalActions;
            }
            set
            {
                SetProperty(ref _showAdditionalActions, value);
            }
        }

        IMvxAsyncCommand _changePinCommand;

        public IMvxAsyncCommand ChangePinCommand
        {
            get
            {
                // The command is created once on first access, and later reads return the same
                // instance.
                return _changePinCommand ?? (_changePinCommand = new MvxAsyncCommand(async () =>
                {
                    using (_userDialogs.Loading())
                    {
                        await _cardModel.ChangePIN(_cardPair);
                    }
                }));
            }
        }

        IMvxAsyncCommand _updateCommand;

        public IMvxAsyncCommand UpdateCommand
        {
            get
            {
                return _updateCommand ?? (
                    _updateCommand = new MvxAsyncCommand(async () =>
                   {
                       // An empty nickname stops here with an alert, before any loading dialog or
                       // model call.
                       if (string.IsNullOrEmpty(Details.AccountName))
                       {
                           await _userDialogs.AlertAsync(GetText("EnterNicknameMessage"));
                           return;
                       }

                       string savingMessage = GetText("UpdateNicknameSavingMessage");

                       using (_userDialogs.Loading(savingMessage))
                       {
                           bool success = await _accountModel.UpdateAccountNickname(Details.AccountId, Details.AccountName);

                           if (!success)
                           {
                               // When the save fails, the name is restored from the pre-edit copy.
                               // Returning inside the using block still dismisses the loading
                               // dialog, and the labels are not touched and no navigation happens.
                               Details.AccountName = Details.BeforeEditAccountName;
                               return;
                           }
                       }

                       // On success the saved name becomes the new baseline for the next revert.
                       // The loading dialog is already closed at this point, before navigation.
                       Details.BeforeEditAccountName = Details.AccountName;

                       Header = Details.AccountName + GetText("HeaderSuffix");
                       NotificationsText = Details.AccountName + GetText("NotificationsSuffix");

                       LogCommand("settings.account.saveChanges", eventType: FunctionalLoggingEventType.clicked);
                       await NavigationService.Navigate<AccountUpdateCongratulationsViewModel>();
                   }));
            }
        }

        IMvxAsyncCommand _goToCommunicationSettings;

        public IMvxAsyncCommand GoToCommunicationSettings
        {
            get
            {
                return _goToCommunicationSettings ?? (_goToCommunicationSettings = new MvxAsyncCommand(async () =>
                {
                    LogCommand("settings.account.gotoCommunicationSettings", eventType: FunctionalLoggingEventType.clicked);

                    await NavigationService.Navigate<NotificationSettingsViewModel>();
                }));
            }
        }
    }
}
