/*
 * Settings account cells hold an account's id, name, detail and type, plus a nickname the user
 * edits and can save as the account's assigned name. UserDialogs and AccountService are set
 * through properties and must be assigned before UpdateCommand runs, because the command and
 * UpdateAccountNickname call them directly. UpdateCommand checks the nickname and shows a loading
 * dialog while UpdateAccountNickname reads the current settings and writes them back with the new
 * name. On success it copies the nickname into AccountName and Detail. The Nickname and
 * AccountName setters both re-notify EnableUpdateButton, which is computed from those two values.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using Acr.UserDialogs;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Shared.Api;
using ValvaLor.Shared.Contracts.Api;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Settings
{
    public abstract class SettingsAccountViewModel : NavCellViewModel
    {
        protected SettingsAccountViewModel()
        {
        }
    }

    public class SettingsAccountViewModel<TViewModel> : NavCellViewModel<TViewModel> where TViewModel : BaseViewModel
    {
        private IUserDialogs _userDialogs;
        private IAccountService _accountService;
        /// <summary>
        /// Starts empty, so EnableUpdateButton is false until a nickname is typed.
        /// </summary>
        private string _nickName = string.Empty;
        private long _accountId = 0;
        private string _accountName = string.Empty;
        private string _accountDetail = string.Empty;
        private object _accountType;

        public SettingsAccountViewModel()
        {
            this.CanReorder = false;
        }

        protected override string CaptureId
        {
            get { return string.Empty; }
        }

        public string Nickname
        {
            get { return _nickName; }
            set
            {
                this.SetProperty(ref _nickName, value);
                // Any edit clears the inherited ErrorMessage, and EnableUpdateButton has no
                // backing field, so it must be re-notified here or bound controls would not
                // refresh.
                this.ErrorMessage = string.Empty;
                this.RaisePropertyChanged("EnableUpdateButton");
            }
        }

        public IUserDialogs UserDialogs
        {
            get { return this._userDialogs; }
            set { this.SetProperty(ref _userDialogs, value); }
        }

        public IAccountService AccountService
        {
            get { return this._accountService; }
            set { this.SetProperty(ref _accountService, value); }
        }

        public long AccountId
        {
            get { return this._accountId; }
            set { this.SetProperty(ref _accountId, value); }
        }

        public string AccountName
        {
            get { return _accountName; }
            set {
                this.SetProperty(ref _accountName, value);
                // AccountName is the other input to EnableUpdateButton, and it is also assigned
                // after a successful save, which turns the button off.
                this.ErrorMessage = string.Empty;
                this.RaisePropertyChanged("EnableUpdateButton");
            }
        }

        public string AccountDetail
        {
            get { return this._accountDetail; }
            set { this.SetProperty(ref _accountDetail, value); }
        }

        public object AccountType
        {
            get { return this._accountType; }
            set { this.SetProperty(ref _accountType, value); }
        }

        public bool CanReorder { get; set; }

        /// <summary>
        /// Ordinal, case-sensitive comparison: name "Checking" with nickname "Checking" gives
        /// false, with "checking" or "Bills" gives true, and an empty or null nickname always gives
        /// false.
        /// </summary>
        public bool EnableUpdateButton => AccountName != Nickname && !string.IsNullOrEmpty(Nickname);

        public IMvxAsyncCommand UpdateCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    // A null or empty nickname gets an alert and never reaches the service.
                    if (string.IsNullOrEmpty(this.Nickname))
                    {
                        await UserDialogs.AlertAsync(GetText("EnterNicknameMessage"));
                        return;
                    }

                    var savingMessage = GetText("UpdateNicknameSavingMessage");
                    UserDialogs.ShowLoading(savingMessage);
                    var addedTransactionResponse = await this.UpdateAccountNickname();
                    UserDialogs.HideLoading();
                    // A null response, or one whose Code is null, counts as success; otherwise the
                    // response Message is alerted and AccountName stays as it was, so the button
                    // stays enabled.
                    if (addedTransactionResponse?.Code == null)
                    {
                        // Making AccountName equal to Nickname turns EnableUpdateButton false, and
                        // Detail is the inherited cell text; the log key is recorded only on this
                        // path.
                        this.AccountName = Nickname;
                        this.Detail = Nickname;
                        LogCommand("settings.accounts.saveChanges");
                    }
                    else
                    {
                        await _userDialogs.AlertAsync(addedTransactionResponse.Message);
                    }
                });
            }
        }

        /// <summary>
        /// Reads the account's settings at background priority, fills a request resolved from the
        /// MvvmCross IoC container, and sends it at user-initiated priority, returning the
        /// service's response as is.
        /// </summary>
        public async Task<IResponseBase> UpdateAccountNickname()
        {
            var accountSettings = await _accountService.GetPersonAccountSettings(AccountId, Priority.Background);
            var requestAccountSettings = Mvx.IoCProvider.Resolve<IUpdatePersonAccountSettingsRequest>();
            // AssignedName is the only field taken from this cell; every other field comes from
            // the settings just read.
            requestAccountSettings.AssignedName = this.Nickname;
            // Copying each alert flag and threshold pair keeps the existing alert setup in the
            // request, so the save changes only the name.
            requestAccountSettings.AtmAlertActive = accountSettings.AtmAlertActive;
            requestAccountSettings.AtmAlertThreshold = accountSettings.AtmAlertThreshold;
            requestAccountSettings.BalanceAlertActive = accountSettings.BalanceAlertActive;
            requestAccountSettings.BalanceAlertThreshold = accountSettings.BalanceAlertThreshold;
            requestAccountSettings.CheckAlertActive = accountSettings.CheckAlertActive;
            requestAccountSettings.CheckAlertThreshold = accountSettings.CheckAlertThreshold;
            requestAccountSettings.DebitAlertActive = accountSettings.DebitAlertActive;
            requestAccountSettings.DebitAlertThreshold = accountSettings.DebitAlertThreshold;
            requestAccountSettings.DepositAlertActive = accountSettings.DepositAlertActive;
            requestAccountSettings.DepositAlertThreshold = accountSettings.DepositAlertThreshold;
            requestAccountSettings.PaymentAlertActive = accountSettings.PaymentAlertActive;
            requestAccountSettings.PaymentAlertThreshold = accountSettings.PaymentAlertThreshold;
            requestAccountSettings.TransferAlertActive = accountSettings.TransferAlertActive;
            requestAccountSettings.TransferAlertThreshold = accountSettings.TransferAlertThreshold;
            return await _accountService.UpdatePersonAccountSettings(AccountId, requestAccountSettings, Priority.UserInitiated);
        }
    }
}
