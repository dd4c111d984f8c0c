/*
 * Asks the user to confirm declining an invitation and returns the answer as a bool result to the
 * screen that opened it.
 */
using System;
using System.Net.Http;
using MvvmCross.Commands;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using Refit;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteDeclinedConfirmationViewModel : BaseViewModelResult<bool>
    {
        IMvxAsyncCommand _confirmButton;
        IMvxAsyncCommand _backCommand;
        protected override string CaptureId => string.Empty;
        /// <summary>
        /// Closes with true to report that the decline is confirmed.
        /// </summary>
        public IMvxAsyncCommand ConfirmCommand => _confirmButton ?? (_confirmButton = new MvxAsyncCommand(async () =>
            await NavigationService.Close(true)
        ));
        /// <summary>
        /// Overrides back so that leaving this way closes with false, letting the caller tell a
        /// cancel apart from a confirm.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            await NavigationService.Close(false)
        ));
        public SharedAccountsInviteDeclinedConfirmationViewModel() : base(null, null, null, null, false) { }
    }
}
