/*
 * Collects two consents, each checkbox updating its own label and the open button's enabled state,
 * then opens a savings account. The checkbox setters store the flag and re-raise the label and
 * IsButtonEnabled so bound views refresh. OpenAccountCommand sends a fixed add-account request and
 * picks one of three outcomes from the response: the unavailable screen, the congratulations
 * screen, or an error dialog. BackCommand logs a cancel and closes this page without sending any
 * request.
 */
using System;
using System.Net;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.Models.Money;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Savings
{
    /// <summary>
    /// Terms screen: both consents must be checked before the savings account can be opened.
    /// </summary>
    public class SavingsAgreementViewModel : BaseViewModel
    {
        private readonly IDialogs _dialogs;
        private readonly IAccountModel _accountModel;

        /// <summary>
        /// Used for the error log and error dialog, and reused as the event name of the completed
        /// log on success.
        /// </summary>
        protected override string CaptureId => "savingsAccount.createAccount";

        /// <summary>
        /// Every add-account request carries this constant name; the user never enters a name here.
        /// </summary>
        private const string SavingsAccountName = "Savings";

        public SavingsAgreementViewModel(IDialogs dialogs, IAccountModel accountModel) : base()
        {
            _dialogs = dialogs;
            _accountModel = accountModel;
        }

        /// <summary>
        /// ESignConsent reads this field directly rather than the property, with the same result.
        /// </summary>
        private bool _isESignChecked;

        public bool IsESignChecked
        {
            get => _isESignChecked;
            // The consent texts and button state depend on this flag, so they are re-raised on
            // every change.
            set
            {
                SetProperty(ref _isESignChecked, value);
                RaisePropertyChanged(() => ESignConsent);
                RaisePropertyChanged(() => IsButtonEnabled);
            }

        }

        private bool _isAccountDisclosureChecked;

        public bool IsAccountDisclosureChecked
        {
            get => _isAccountDisclosureChecked;
            set
            {
                // SetProperty runs first, so AccountDisclosure and IsButtonEnabled already see the
                // new value when the change events fire.
                SetProperty(ref _isAccountDisclosureChecked, value);
                RaisePropertyChanged(() => AccountDisclosure);
                RaisePropertyChanged(() => IsButtonEnabled);
            }
        }

        /// <summary>
        /// The resource text is a format string whose placeholder takes the agree wording for the
        /// current checkbox state.
        /// </summary>
        public string ESignConsent => string.Format(GetText(nameof(ESignConsent)), AgreePrefix(_isESignChecked));

        /// <summary>
        /// Follows the same pattern as ESignConsent, driven by the disclosure checkbox; when it is
        /// checked, the placeholder receives the ReadAndAgree text.
        /// </summary>
        public string AccountDisclosure => string.Format(GetText(nameof(AccountDisclosure)), AgreePrefix(_isAccountDisclosureChecked));

        /// <summary>
        /// Opening is allowed only when both consents are given.
        /// </summary>
        public bool IsButtonEnabled => IsESignChecked && IsAccountDisclosureChecked;

        /// <summary>
        /// Gives the ReadAndAgree resource text for true and the Agree text for false, for use by
        /// both consent strings.
        /// </summary>
        public string AgreePrefix(bool isChecked) => isChecked ? GetText("ReadAndAgree") : GetText("Agree");

        private IMvxAsyncCommand _openAccountCommand;

        /// <summary>
        /// Created lazily once, so bindings always receive the same command instance.
        /// </summary>
        public IMvxAsyncCommand OpenAccountCommand => _openAccountCommand ??= new MvxAsyncCommand(async () =>
                                                           {
                                                               // The request is fixed: a savings account type and
                                                               // the constant name, with nothing taken from the
                                                               // checkboxes.
                                                               var addAccountRequest = new AddAccountRequest()
                                                               {
                                                                   AssignedName = SavingsAccountName,
                                                                   AccountTypeId = (short)AccountType.Savings
                                                               };


                                                               // Logged before the call, so the tap is recorded
                                                               // even when AddAccount fails or throws.
                                                               LogCommand("savings.onboarding.confirmAndOpenAccount");
                                                               var response = await _accountModel.AddAccount(addAccountRequest);
                                                               // These limit and eligibility codes show the
                                                               // unavailable screen; any other result but OK,
                                                               // null included, shows the error.
                                                               if (response?.Code == (int)ResponseStatus.ExceededMaximumNumberOfAccounts ||
                                                                   response?.Code == (int)ResponseStatus.ExceededMaximumNumberOfAccountsOfOneType ||
                                                                   response?.Code == (int)ResponseStatus.AccountNotSupportedForUser
                                                               )
                                                               {
                                                                   // This branch needs a matching code, so the response
                                                                   // is non-null here and the code and message in the
                                                                   // log come from it.
                                                                   _logService.LogError(this, CaptureId, ErrorType.SavingsAccount_AddAccountFailed, $"{response?.Code} - {response?.Message}");
                                                                   await NavigationService.Navigate<SavingsFeatureUnavailableViewModel>();
                                                               }
                                                               else if (response?.StatusCode == HttpStatusCode.OK)
                                                               {
                                                                   // Navigate first, then drop this agreement page and
                                                                   // the entry page, so Back from congratulations skips
                                                                   // both.
                                                                   LogCommand(CaptureId, eventType: FunctionalLoggingEventType.completed);
                                                                   await NavigationService.Navigate<SavingsCongratulationsViewModel>();
                                                                   NavigationService.RemovePreviousPage();
                                                                   NavigationService.RemovePreviousPage(typeof(GetMoreMoneyViewModel));
                                                               }
                                                               else
                                                               {
                                                                   // The response is passed on as is, null included,
                                                                   // together with the Shared/GenericAPIError text
                                                                   // keys.
                                                                   await _logService.ShowError(this, CaptureId, response, ErrorType.SavingsAccount_AddAccount, "Shared", "GenericAPIError");
                                                               }
                                                           });



        private IMvxAsyncCommand _backCommand;

        /// <summary>
        /// Created lazily, like OpenAccountCommand; it only logs the cancel and closes this page.
        /// </summary>
        public IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
                                                     {
                                                         LogCommand("savings.onboarding.cancel");
                                                         await NavigationService.Close();
                                                     });
    }
}
