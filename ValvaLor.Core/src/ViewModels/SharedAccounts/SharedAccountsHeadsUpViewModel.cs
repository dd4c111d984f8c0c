/*
 * Shows a heads-up screen on the owner's setup path that keeps the invite settings passed to
 * Prepare and, on accept, opens the agreement screen.
 */
using System;
using System.Net.Http;
using MvvmCross.Commands;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsHeadsUpViewModel : BaseViewModel<SharedAccountInviteSettings>
    {
        SharedAccountInviteSettings _settings;
        IMvxAsyncCommand _acceptCommand;

        protected override string CaptureId => string.Empty;

        public override void Prepare(SharedAccountInviteSettings settings) => _settings = settings;

        /// <summary>
        /// Sends a null invitation together with the settings. The agreement screen reads the null
        /// as the owner's path and continues to the pending next-steps screen instead of accepting
        /// an invite.
        /// </summary>
        public IMvxAsyncCommand AcceptCommand => _acceptCommand ?? (_acceptCommand = new MvxAsyncCommand(async () =>
            await NavigationService.Navigate<SharedAccountsAgreementAndDisclosureViewModel, (AccountInvite accountInvite, SharedAccountInviteSettings settings)>((accountInvite: null, _settings))));
         
        public SharedAccountsHeadsUpViewModel() : base(null, false) { }
    }
}
