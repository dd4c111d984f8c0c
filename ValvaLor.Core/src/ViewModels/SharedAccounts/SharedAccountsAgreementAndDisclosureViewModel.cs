/*
 * Drives the consent screen in the shared-account flow, where both an e-sign box and an
 * account-disclosure box must be ticked before the confirm button is enabled. Prepare receives a
 * tuple of an invitation and invite settings. When the invitation is null, the screen is part of
 * the owner's setup path, and confirming moves to the pending next-steps screen with the settings.
 * Otherwise the screen is part of an invitee's path, and confirming records the acknowledgement,
 * accepts the invitation and moves to the final-approval waiting screen. Each checkbox setter
 * re-raises its own label and the button state so bound views refresh.
 */
using System;
using System.Net.Http;
using MvvmCross.Commands;
using Refit;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.Services;
using Newtonsoft.Json;
using Acr.UserDialogs;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsAgreementAndDisclosureViewModel : BaseViewModel<(AccountInvite accountInvite, SharedAccountInviteSettings settings)>
    {
        readonly IDialogs _dialogs;
        readonly IAccountModel _accountModel;
       
        SharedAccountInviteSettings _settings;
        AccountInvite _accountInvite;
      
        bool _isESignChecked;
        bool _isAccountDisclosureChecked;

        IMvxAsyncCommand _continueWithInvitationCommand;
        IMvxAsyncCommand _updateAcknowledgementCommand;
        IMvxAsyncCommand _backCommand;

        /// <summary>
        /// Logs the cancel click before delegating to the base back behaviour. The command is built
        /// on first read and then cached in _backCommand.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("shared.onBoarding.cancel", null, FunctionalLoggingEventType.clicked);
            await base.BackCommand.ExecuteAsync();
        }));

        protected override string CaptureId => "sharedAccount.createAccount";

        public SharedAccountsAgreementAndDisclosureViewModel(IDialogs dialogs, IAccountModel accountModel) : base(null, false)
        {
            _dialogs = dialogs;
            _accountModel = accountModel;
        }

        /// <summary>
        /// Sets AccountInvite through its property so the change is raised, because
        /// ConfirmCommand's choice depends on it. The settings go straight into the field since
        /// nothing binds to them.
        /// </summary>
        public override void Prepare((AccountInvite accountInvite, SharedAccountInviteSettings settings) parameter)
        {
            AccountInvite = parameter.accountInvite;
            _settings = parameter.settings;
        }

        public AccountInvite AccountInvite
        {
            get => _accountInvite;
            set => SetProperty(ref _accountInvite, value);
        }

        public bool IsESignChecked 
        { 
            get => _isESignChecked;
            set
            {
                // The label and button state have no fields of their own, so they are raised by
                // hand after the value is stored.
                SetProperty(ref _isESignChecked, value);
                RaisePropertyChanged( nameof(ESignConsentLabel));
                RaisePropertyChanged( nameof(IsButtonEnabled));
            }
        }

        public bool IsAccountDisclosureChecked 
        {
            get => _isAccountDisclosureChecked;
            set
            {
                SetProperty(ref _isAccountDisclosureChecked, value);
                RaisePropertyChanged(nameof(AccountDisclosureLabel));
                RaisePropertyChanged(nameof(IsButtonEnabled));
            }
        }

        /// <summary>
        /// The localized text has a format slot filled by AgreePrefix, so the wording follows the
        /// box state: checked inserts the "ReadAndAgree" text and unchecked inserts the "Agree"
        /// text.
        /// </summary>
        public string ESignConsentLabel => string.Format(GetText(nameof(ESignConsentLabel)), AgreePrefix(_isESignChecked));
        public string  AccountDisclosureLabel => string.Format(GetText(nameof(AccountDisclosureLabel)), AgreePrefix(_isAccountDisclosureChecked));
        public bool IsButtonEnabled => IsESignChecked && IsAccountDisclosureChecked;

        public string AgreePrefix(bool isChecked) => isChecked ? GetText("ReadAndAgree"): GetText("Agree");

        /// <summary>
        /// Chosen on each read: a null AccountInvite, which is what the heads-up screen sends on
        /// the owner's path, selects ContinueWithInvitationCommand. Any invite selects
        /// UpdateAcknowledgementCommand.
        /// </summary>
        public IMvxAsyncCommand ConfirmCommand => AccountInvite == null ? ContinueWithInvitationCommand : UpdateAcknowledgementCommand;

        public IMvxAsyncCommand ContinueWithInvitationCommand => _continueWithInvitationCommand ?? (_continueWithInvitationCommand = new MvxAsyncCommand(async () =>
            await NavigationService.Navigate<SharedAccountsNextStepsPendingViewModel, SharedAccountInviteSettings>(_settings)));


        public IMvxAsyncCommand UpdateAcknowledgementCommand => _updateAcknowledgementCommand ?? (_updateAcknowledgementCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("shared.onBoarding.confirmAndOpenAccount", null, FunctionalLoggingEventType.clicked);
            _dialogs.ShowLoading();
            try
            {
                // The invitation is only accepted once the acknowledgement is recorded. The screen only moves
                // on when both succeed; on failure it stays put with nothing shown here.
                bool acknowledgementSuccess = await _accountModel.UpdateAcknowledgement();
                bool invitationSuccess = acknowledgementSuccess && await _accountModel.AcceptInvitation(_accountInvite);
                // Only when both calls report true does navigation happen, and it passes the
                // sender's preferred name as the next screen's parameter.
                if (acknowledgementSuccess && invitationSuccess)                 
                    await NavigationService.Navigate<SharedAccountsNextStepsPendingFinalApprovalViewModel, string>(_accountInvite.Sender.PreferredName);
            }
            finally
            {
                // Sits in finally so the loading indicator shown before the try is cleared even
                // when one of the calls throws.
                _dialogs.HideLoading();
            }
        }));
    }
}
