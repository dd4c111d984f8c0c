/*
 * Lets a user approve or decline an invitation passed to Prepare, with heading and button text
 * built from the sender's and recipient's preferred names. Approving asks the account model to
 * confirm the invitation. When the result is valid, it routes to one of two next-step screens
 * depending on whether enrollment is still required. Declining returns to the root tabbed screen
 * only when the model reports success; on a false result either command leaves the screen where it
 * is.
 */
using System;
using System.Net.Http;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Models;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteFinalApprovalViewModel : BaseViewModel<AccountInvite>
    {
        readonly IAccountModel _accountModel;

        AccountInvite _accountInvite;

        IMvxAsyncCommand _approveCommand;
        IMvxAsyncCommand _declineCommand;

        protected override string CaptureId => string.Empty;

        public SharedAccountsInviteFinalApprovalViewModel(IAccountModel accountModel) : base(null, false) => _accountModel = accountModel;

        public override void Prepare(AccountInvite parameter) => AccountInvite = parameter;
       
        public AccountInvite AccountInvite
        {
            get => _accountInvite;
            set => SetProperty(ref _accountInvite, value);
        }

        /// <summary>
        /// Reads _accountInvite directly, so Prepare must have supplied a non-null invite with a
        /// sender before the view asks for this text.
        /// </summary>
        public string Heading => string.Format(GetText(nameof(Heading)), _accountInvite.Sender.PreferredName);

        public string PrimaryButtonLabel => string.Format(GetText(nameof(PrimaryButtonLabel)), _accountInvite.Recipient.PreferredName);

        public IMvxAsyncCommand ApproveCommand => _approveCommand ?? (_approveCommand = new MvxAsyncCommand(async () =>
        {
            (bool isValid, bool requiresUserEnrollment) confirmInvitation = await _accountModel.ConfirmInvitation(_accountInvite);
            // An invalid result ends the command with no navigation. A valid one that needs
            // enrollment goes to the queued screen; otherwise it goes to the approved screen with
            // the recipient's name.
            if (confirmInvitation.isValid)
                if (confirmInvitation.requiresUserEnrollment)
                    await NavigationService.Navigate<SharedAccountsNextStepsQueuedViewModel>();
                else
                    await NavigationService.Navigate<SharedAccountsNextStepsApprovedViewModel, string>(_accountInvite.Recipient.PreferredName);
        }));

        public IMvxAsyncCommand DeclineCommand => _declineCommand ?? (_declineCommand = new MvxAsyncCommand(async () =>
        {
            bool declineInvitationSuccess = await _accountModel.DeclineInvitation(_accountInvite);
            if (declineInvitationSuccess)
                await NavigationService.BackNavigate<RootTabbedViewModel>();
        }));
    }
}
