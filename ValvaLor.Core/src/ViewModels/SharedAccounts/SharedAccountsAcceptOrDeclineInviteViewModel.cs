/*
 * Lets the user accept or decline a shared-account invite. Each time the view appears, it loads
 * the person's preferred name and checks for a primary checking account, storing the result in
 * HasDDA. Heading, Description and the button label switch between eligible and ineligible texts
 * from that flag. CtaCommand goes to the agreement screen when HasDDA is true and otherwise runs
 * DeclineCommand.
 */
using System.Net;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsAcceptOrDeclineInviteViewModel : BaseViewModel<AccountInvite>
    {
        private readonly IUserModel _userModel;
        private readonly IAccountModel _accountModel;

        private string _preferredName;
        private AccountInvite _accountInvite;
        private bool _hasDDA;

        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _declineCommand;
        private IMvxAsyncCommand _suspectFraudCommand;

        protected override string CaptureId => string.Empty;

        public SharedAccountsAcceptOrDeclineInviteViewModel(
            IUserModel userModel,
            IAccountModel accountModel
        )
        {
            _userModel = userModel;
            _accountModel = accountModel;
        }

        public override void Prepare(AccountInvite parameter)
            => AccountInvite = parameter;

        /// <summary>
        /// This runs on every appearance, so the person and account are fetched again each time.
        /// IsBusy is cleared in finally even when a call throws.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            IsBusy = true;

            try
            {
                var person = await _userModel.GetPerson();

                if (person?.StatusCode == HttpStatusCode.OK)
                {
                    // TrueName is used unless it is null or whitespace. A TrueName of " " falls
                    // back to FirstName.
                    PreferredName = string.IsNullOrWhiteSpace(person.TrueName) ? person.FirstName : person.TrueName;
                    // The lookup shows no error; a null result means the user is ineligible, and
                    // the ineligible text and decline path are used.
                    HasDDA = ((await _accountModel.GetPrimaryCheckingAccount()) != null);
                    // An empty property name is the INotifyPropertyChanged signal that every
                    // property may have changed. This refreshes the computed texts, which have no
                    // notifications of their own.
                    RaisePropertyChanged(string.Empty);
                }
                else
                {
                    // On a null or non-OK person response, the generic error is shown and the
                    // screen goes back. HasDDA keeps whatever value it had before.
                    await _logService.ShowError(this, CaptureId, person, ErrorType.Account_GetPersonFailed, "Shared", "GenericAPIError");
                    await BackCommand.ExecuteAsync();
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        public string PreferredName
        {
            get => _preferredName;
            set => SetProperty(ref _preferredName, value);
        }

        public AccountInvite AccountInvite
        {
            get => _accountInvite;
            set => SetProperty(ref _accountInvite, value);
        }

        public bool HasDDA
        {
            get => _hasDDA;
            set => SetProperty(ref _hasDDA, value);
        }

        /// <summary>
        /// Heading, Description and PrimaryButtonLabel are computed from HasDDA and PreferredName;
        /// ViewAppearing raises their change once both are set.
        /// </summary>
        private string HeadingFormat
            => HasDDA ? GetText("EligibleHeading") : GetText("IneligibleHeading");

        /// <summary>
        /// Before loading, PreferredName is null, and string.Format substitutes an empty string for
        /// it.
        /// </summary>
        public string Heading
            => string.Format(HeadingFormat, PreferredName);

        public string Description
            => HasDDA ? GetText("EligibleDescription") : GetText("IneligibleDescription");

        public string PrimaryButtonLabel
            => HasDDA ? GetText("PrimaryButtonAcceptLabel") : GetText("PrimaryButtonDeclineLabel"); 

        /// <summary>
        /// The field named _acceptCommand backs this command. In the agreement branch, the tuple's
        /// settings part is passed as null.
        /// </summary>
        public IMvxAsyncCommand CtaCommand => (
            _acceptCommand ?? (_acceptCommand = new MvxAsyncCommand(async () =>
            {
                if (HasDDA)
                    await NavigationService.Navigate<SharedAccountsAgreementAndDisclosureViewModel, (AccountInvite, SharedAccountInviteSettings)>((_accountInvite, null));
                else
                    await DeclineCommand.ExecuteAsync();
            }
        )));

        public IMvxAsyncCommand DeclineCommand => (
            _declineCommand ?? (_declineCommand = new MvxAsyncCommand(async () =>
            {
                // Without DDA, the decline proceeds with no confirmation screen. With DDA, the
                // bool returned by the confirmation screen decides. A false result short-circuits
                // the && below, so DeclineInvitation is never called.
                bool declineConfirmed = !HasDDA
                    || await NavigationService.Navigate<SharedAccountsInviteDeclinedConfirmationViewModel, bool>();

                bool declineSucceeded = declineConfirmed
                    && (await _accountModel.DeclineInvitation(AccountInvite));

                // The success screen opens only when the decline was confirmed and the account
                // model reports success. A failed decline leaves the user on this screen.
                if (declineConfirmed && declineSucceeded)
                    await NavigationService.Navigate<SharedAccountsInviteDeclinedSuccessViewModel>();
            }
        )));

        public IMvxAsyncCommand SuspectFraudCommand => (
           _suspectFraudCommand ?? (_suspectFraudCommand = new MvxAsyncCommand(async () =>
           {
               // Opens the fraud report screen with no parameter; the invite is not passed along.
               await NavigationService.Navigate<SharedAccountsSuspectFraudViewModel>();
           }
        )));
    }
}
