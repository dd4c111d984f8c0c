/*
 * Backs a settings screen where the user picks one of their accounts and turns per-account alerts
 * on or off. Prepare stores an optional starting account; Initialize then loads the open accounts,
 * puts a "select an account" placeholder at the top, and picks the starting selection. Every
 * change to SelectedAccount goes through the PropertyChanged handler into LoadAccountInformation.
 * That method rebuilds the alert rows for the account's type and fills them from the server
 * settings. SaveState later sends the rows back only when settings were loaded and at least one
 * row changed, and then resets each row's original-active baseline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.Settings {
    public class ConfigureAccountAlertsViewModel : BaseViewModel<Account> {
        /// <summary>
        /// Set only by Prepare; GetSelectedAccount uses its Id to find the matching entry in the
        /// freshly loaded list.
        /// </summary>
        private Account _initialAccount;

        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Holds the last successful settings response for the selected account, or null while
        /// loading or after a failed load; SaveState refuses to save while it is null.
        /// </summary>
        public PersonAccountSettings PersonAccountSettings;
        IProgressDialog _processingSpinner = null;
        /// <summary>
        /// Created on first use and reused afterwards, so Show and Hide in SaveState always act on
        /// the same dialog instance.
        /// </summary>
        IProgressDialog ProcessingSpinner {
            get {
                if( _processingSpinner == null ) {
                    _processingSpinner = _userDialogs.Loading(this.GetText("ConfigureAccountAlertsLoadingSpinner") );
                }
                return _processingSpinner;
            }
        }

        protected override string CaptureId => String.Empty;
        /// <summary>
        /// Id given to the placeholder entry that LoadAccounts inserts; selecting it clears the
        /// alert list instead of loading settings.
        /// </summary>
        private readonly long SelectAnAccountId = -1;

        List<Account> _accountList;
        public List<Account> AccountList {
            get { return _accountList; }
            set { SetProperty( ref _accountList, value ); }
        }

        Account _selectedAccount;
        public Account SelectedAccount {
            get { return _selectedAccount; }
            set { SetProperty( ref _selectedAccount, value );
            }
        }

        /// <summary>
        /// Passes null and false to the base constructor and keeps only the account model and
        /// dialogs for its own use.
        /// </summary>
        public ConfigureAccountAlertsViewModel( IAccountModel accountService, IMvxNavigationService navigationService, IDialogs userDialogs ) : base( null, false ) {
            _accountService = accountService;
            _userDialogs = userDialogs;

            // Subscribing here makes every later SelectedAccount assignment, including the one in
            // Initialize, trigger a settings load.
            PropertyChanged += StatementsViewModel_PropertyChanged;
            // SelectedAccount is still null at this point, so this only sets Alerts to an empty
            // list and avoids a null collection before the first load.
            CreateAlertList();

            // Drops the quick actions page from the navigation back stack.
            NavigationService.RemovePreviousPage( typeof(ViewModels.Dashboard.QuickActionsViewModel) );
        }

        /// <summary>
        /// External accounts get three rows (Deposit, Transfer, Balance). Any other type gets six:
        /// ATM, Deposit, Transfer, Balance, Debit and Check. Each row starts inactive, and
        /// assigning Alerts replaces the whole list rather than editing it.
        /// </summary>
        public void CreateAlertList() {
            var settings = new List<SettingsAlertViewModel>();
            if (SelectedAccount != null) {
                if (SelectedAccount.Type != AccountType.ExternalAccount) { settings.Add(CreateSettingsAlertViewModel(AccountSettingTypes.ATM)); }
                settings.Add( CreateSettingsAlertViewModel( AccountSettingTypes.Deposit ) );
                settings.Add( CreateSettingsAlertViewModel( AccountSettingTypes.Transfer ) );
                settings.Add( CreateSettingsAlertViewModel( AccountSettingTypes.Balance ) );
                if (SelectedAccount.Type != AccountType.ExternalAccount) { settings.Add(CreateSettingsAlertViewModel( AccountSettingTypes.Debit ) ); }
                if (SelectedAccount.Type != AccountType.ExternalAccount) { settings.Add(CreateSettingsAlertViewModel( AccountSettingTypes.Check ) ); }
            }

            Alerts = settings;
        }

        public SettingsAlertViewModel CreateSettingsAlertViewModel( AccountSettingTypes settingType ) {
            // Builds translation keys from the enum name, so Deposit looks up
            // ConfigureAccountAlerts_Deposit_HeadingLabel and
            // ConfigureAccountAlerts_Deposit_DescriptionLabel; renaming an enum member needs
            // matching resource keys.
            var translationBase =  settingType.ToString();
            string headingLabelLookupKey = "ConfigureAccountAlerts_" + translationBase + "_HeadingLabel";
            string descriptionLabelLookupKey = "ConfigureAccountAlerts_" + translationBase + "_DescriptionLabel";

            return new SettingsAlertViewModel() {
                Title = GetText(headingLabelLookupKey ),
                Detail = GetText(descriptionLabelLookupKey),
                IsActive = false,
                ShowAmount = true,
                AccountSettingType = settingType
            };
        }

        private bool _isAccountAvailable = false;
        public bool IsAccountAvailable {
            get => _isAccountAvailable;
            set {
                SetProperty( ref _isAccountAvailable, value );
                // Keeps the inverse flag in step so views can bind to either one without a
                // converter.
                IsAccountNotAvailable = !IsAccountAvailable;
            }
        }

        private bool _isAccountNotAvailable = false;
        public bool IsAccountNotAvailable {
            get => _isAccountNotAvailable;
            set => SetProperty( ref _isAccountNotAvailable, value );
        }

        /// <summary>
        /// Computed on each read, so callers raise its change notification by hand whenever the
        /// selection changes. With an account named "Main" and a header text of "alerts", it
        /// returns "MAIN ALERTS"; with no selection, the result is a leading space followed by the
        /// upper-cased text.
        /// </summary>
        public string AlertListHeaderText {
            get {
                var bodyText = GetText("ConfigureAccountAlertsListviewHeader");
                var accountName = SelectedAccount?.Name ?? "";
                return (accountName + " " + bodyText).ToUpper();
            }
        }

        /// <summary>
        /// Runs for every property change on this view model but acts only on SelectedAccount.
        /// </summary>
        private async void StatementsViewModel_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e ) {
            switch( e.PropertyName ) {
                case nameof(SelectedAccount):
                    await LoadAccountInformation();
                    break;
            }
        }

        IList<SettingsAlertViewModel> _alerts;
        public IList<SettingsAlertViewModel> Alerts {
            get { return _alerts; }
            set { SetProperty( ref _alerts, value ); }
        }
        /// <summary>
        /// LoadAccounts must finish first because GetSelectedAccount reads AccountList, and setting
        /// SelectedAccount then starts the settings load through the PropertyChanged handler.
        /// </summary>
        public override async Task Initialize() {
            await base.Initialize();
            AccountList = await LoadAccounts();
            SelectedAccount = GetSelectedAccount();
        }

        /// <summary>
        /// A null response or a null account collection gives an empty list, so the result always
        /// holds at least the placeholder at index 0.
        /// </summary>
        public async Task<List<Account>> LoadAccounts() {
            var accountsResponse = await _accountService.GetAccounts(allowClosed: false);
            var accountList = accountsResponse?.CheckingAccounts?.ToList() ?? new List<Account>();

            var allAccountAccount = new Account() {
                Name = GetText("ConfigureAccountAlertsSelectAnAccount"),
                Id = SelectAnAccountId
            };
            accountList.Insert(0, allAccountAccount);
            return accountList;
        }

        /// <summary>
        /// With no starting account, a count of 2 means the placeholder plus exactly one real
        /// account, so that account is chosen; otherwise the placeholder is chosen. With a starting
        /// account, the result is null if no loaded account has its Id.
        /// </summary>
        public Account GetSelectedAccount() {
            if( _initialAccount == null ) {
                if( AccountList.Count == 2 )
                    return AccountList.Last();
                return AccountList.First();
            }
            return AccountList.FirstOrDefault(x => x.Id == _initialAccount.Id );
        }

        public async Task LoadAccountInformation() {
            // A null selection and the placeholder both take the else branch, which empties the
            // list and marks no account as available.
            if (SelectedAccount != null && SelectedAccount.Id != SelectAnAccountId) {
                // Rows are rebuilt before the request so that a change between external and other
                // account types yields the right set, and they appear inactive until the response
                // fills them.
                CreateAlertList();
                // Cleared so a save cannot go out with the previous account's settings while this
                // request is pending or after it fails.
                PersonAccountSettings = null;
                IsAccountAvailable = true;
                RaisePropertyChanged("AlertListHeaderText");

                // If the status is anything other than OK, or there is no response, the rows keep
                // their defaults and PersonAccountSettings stays null.
                PersonAccountSettingsResponse response = await _accountService.GetPersonAccountSettings( SelectedAccount.Id );
                if( response?.StatusCode == HttpStatusCode.OK ) {
                    PersonAccountSettings = response;

                    if( Alerts != null ) {
                        foreach( SettingsAlertViewModel setting in Alerts ) {
                            if( setting != null ) {
                                switch( setting.AccountSettingType ) {
                                    case AccountSettingTypes.ATM:
                                        setting.Amount = PersonAccountSettings.AtmAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.AtmAlertActive;
                                        // Copying the loaded state into the original-active value
                                        // sets the baseline used to tell whether the user has
                                        // changed a row.
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    case AccountSettingTypes.Deposit:
                                        setting.Amount = PersonAccountSettings.DepositAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.DepositAlertActive;
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    case AccountSettingTypes.Transfer:
                                        setting.Amount = PersonAccountSettings.TransferAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.TransferAlertActive;
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    case AccountSettingTypes.Payment:
                                        setting.Amount = PersonAccountSettings.PaymentAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.PaymentAlertActive;
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    case AccountSettingTypes.Debit:
                                        setting.Amount = PersonAccountSettings.DebitAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.DebitAlertActive;
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    case AccountSettingTypes.Check:
                                        setting.Amount = PersonAccountSettings.CheckAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.CheckAlertActive;
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    case AccountSettingTypes.Balance:
                                        setting.Amount = PersonAccountSettings.BalanceAlertThreshold;
                                        setting.IsActive = PersonAccountSettings.BalanceAlertActive;
                                        setting.IsOriginalActive = setting.IsActive;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            else {
                Alerts = new List<SettingsAlertViewModel>();
                IsAccountAvailable = false;
                RaisePropertyChanged("AlertListHeaderText");
            }
        }

        /// <summary>
        /// Called before Initialize with the account to preselect, which may be null.
        /// </summary>
        public override void Prepare( Account parameter ) {
            _initialAccount = parameter;
        }


        private IMvxAsyncCommand _saveAlertsCommand;
        public IMvxAsyncCommand SaveAlertsCommand {
            get {
                // The command is built on first read and cached, so every binding receives the
                // same instance.
                _saveAlertsCommand = _saveAlertsCommand ?? new MvxAsyncCommand( async () => { await SaveState(); } );
                return _saveAlertsCommand;
            }
        }

        public async Task SaveState() {
            // All three checks must pass; otherwise the method returns without showing the spinner
            // or calling the server.
            if( (SelectedAccount != null) && (PersonAccountSettings != null) && DataChanged() ) {
                try {

                    ProcessingSpinner.Show();
                    // The request is built fresh each time, and only the fields for the row types
                    // in Alerts are set.
                    var request = new UpdatePersonAccountSettingsRequest();
                    foreach( var item in Alerts ) {
                        // PersonAccountSettings is only set after a successful load for the
                        // selected account, and the save is skipped while it is unset.
                        request.AssignedName = this.PersonAccountSettings.AssignedName;

                        // Each row sets only its own pair of active flag and threshold; for an
                        // external account the ATM, Debit and Check fields are left unset in the
                        // request.
                        var accountSettingType = item.AccountSettingType;
                        switch( accountSettingType ) {
                            case AccountSettingTypes.ATM:
                                request.AtmAlertActive = item.IsActive;
                                request.AtmAlertThreshold = item.Amount;
                                break;
                            case AccountSettingTypes.Deposit:
                                request.DepositAlertActive = item.IsActive;
                                request.DepositAlertThreshold = item.Amount;
                                break;
                            case AccountSettingTypes.Transfer:
                                request.TransferAlertActive = item.IsActive;
                                request.TransferAlertThreshold = item.Amount;
                                break;
                            case AccountSettingTypes.Payment:
                                request.PaymentAlertActive = item.IsActive;
                                request.PaymentAlertThreshold = item.Amount;
                                break;
                            case AccountSettingTypes.Debit:
                                request.DebitAlertActive = item.IsActive;
                                request.DebitAlertThreshold = item.Amount;
                                break;
                            case AccountSettingTypes.Check:
                                request.CheckAlertActive = item.IsActive;
                                request.CheckAlertThreshold = item.Amount;
                                break;
                            case AccountSettingTypes.Balance:
                                request.BalanceAlertActive = item.IsActive;
                                request.BalanceAlertThreshold = item.Amount;
                                break;
                                default:
                                break;
                        }
                    }
                    var response = await _accountService.UpdatePersonAccountSettings( SelectedAccount.Id, request);
                    // Only a successful response makes the edited values the new baseline; a
                    // missing response shows the error like any other failure.
                    if( response?.StatusCode == HttpStatusCode.OK ) {
                        foreach( var item in Alerts ) {
                            // After a successful save the current state becomes the new baseline,
                            // so DataChanged reports false until the user edits again.
                            item.IsOriginalActive = item.IsActive;
                        }
                    }
                    else {
                        // The spinner is hidden before the error is shown so the error is not
                        // behind it; the finally block hides it again on every path.
                        ProcessingSpinner.Hide();
                        await _logService.ShowError( this, CaptureId, response, ErrorType.ConfigureAccountAlerts_UpdatePersonAccountSettings, "Shared", "GenericAPIError" );
                    }
                }
                finally {
                    // Runs whether the save succeeded, failed, or threw an exception.
                    ProcessingSpinner.Hide();
                }
            }
        }


        /// <summary>
        /// True when at least one row reports a change; an empty list gives false, so nothing is
        /// saved.
        /// </summary>
        public bool DataChanged() {
            return Alerts.Any( x => x.HasChanged );
        }
    }
}
