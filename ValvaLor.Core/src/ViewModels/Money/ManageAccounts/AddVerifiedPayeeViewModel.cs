/*
 * Collects an account number, nickname and ZIP for a merchant chosen on an earlier screen, submits
 * them as a new payee, and routes by the server's answer. Prepare must run first, because it
 * stores the merchant and account from the AccountMerchantContainer, and both the nickname setter
 * and AllowSave read that merchant. AllowSave re-runs the validation rules on every read, so the
 * view is asked to read it again through ValidateCommand and ViewAppeared. SavePayeeCommand posts
 * the payee and reads it back when an id is returned. It then goes to the congratulations page,
 * the address page, a retry error or a general error, depending on the status and code.
 */
using System;
using System.Net;
using Acr.UserDialogs;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class AddVerifiedPayeeViewModel : BaseViewModel<AccountMerchantContainer>
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        private Merchant _merchant;
        private Account _account;
        private string _nickname;
        private string _merchantName;
        /// <summary>
        /// Counts the BadRequest replies with code 52037 that have already shown the retry error.
        /// Prepare resets it to zero for each new merchant.
        /// </summary>
        private int _accountNumberAttempt;
        /// <summary>
        /// With a limit of 1, the first 52037 reply shows an error and the second one sends the
        /// user to the address page.
        /// </summary>
        private const int MAX_ACCT_NUM_TRIES = 1;
        private bool _isNotGlobalMerchant;

        protected override string CaptureId => "managePayees.addPayee.setPayee";

        private IMvxAsyncCommand _savePayeeCommand;
        private IMvxAsyncCommand _cancelCommand;
        private ValidatableObject<string> _userAccountNumber = new ValidatableObject<string>();
        private ValidatableObject<string> _zip = new ValidatableObject<string>();

        private IMvxCommand _validateCommand;

        public AddVerifiedPayeeViewModel(IAccountModel accountService, IDialogs userDialogs) : base(null, false)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;

            AddValidations();
        }



        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Raising AllowSave again makes the view re-read it, which runs validation against the
            // current field values.
            RaisePropertyChanged(nameof(AllowSave));
        }
        /// <summary>
        /// The container must carry a merchant, since its name seeds both PayeeName and
        /// PayeeNickname.
        /// </summary>
        public override void Prepare(AccountMerchantContainer parameter)
        {
            _merchant = parameter.Merchant;
            _account = parameter.Account;
            PayeeName = _merchant.MerchantName;
            PayeeNickname = _merchant.MerchantName;
            // The view gets the inverse of GlobalMerchant. AllowSave likewise ignores whether the
            // ZIP is valid when GlobalMerchant is true.
            IsNotGlobalMerchant = !_merchant.GlobalMerchant;
            _accountNumberAttempt = 0;
        }

        public string PayeeName
        {
            get => _merchantName;
            private set => SetProperty(ref _merchantName, value);
        }

        public bool IsNotGlobalMerchant
        {
            get => _isNotGlobalMerchant;
            private set => SetProperty(ref _isNotGlobalMerchant, value);
        }

        public string PayeeNickname
        {
            get => _nickname;
            set
            {
                // Clearing the nickname puts the merchant name back instead of storing an empty
                // value. This reads _merchant, so it needs Prepare to have run.
                if (string.IsNullOrEmpty(value))
                    SetProperty(ref _nickname, _merchant.MerchantName);
                else
                    SetProperty(ref _nickname, value);
            }
        }

        public ValidatableObject<string> UserAccountNumber
        {
            get => _userAccountNumber;
            set
            {
                SetProperty(ref _userAccountNumber, value);
            }
        }

        public ValidatableObject<string> Zip
        {
            get => _zip;
            set
            {
                SetProperty(ref _zip, value);
            }
        }

        public bool AllowSave
        {
            get
            {
                // Before Prepare there is no merchant, so saving stays off.
                if (_merchant == null)
                    return false;

                // Both Validate calls always run. For a global merchant with account "123" and an
                // empty ZIP, isValidZip is false || true, so AllowSave returns true.
                var isValidAccountNumber = UserAccountNumber.Validate();
                var isValidZip = Zip.Validate() || _merchant.GlobalMerchant;
                return isValidAccountNumber && isValidZip;
            }
        }

        public IMvxAsyncCommand SavePayeeCommand => _savePayeeCommand ?? (_savePayeeCommand = new MvxAsyncCommand(async () =>
        {
            _userDialogs.ShowLoading();

            var payee = new Payee
            {
                GlobalMerchant = _merchant.GlobalMerchant,
                MerchantId = Convert.ToInt32(_merchant.MerchantId),
                PayeeName = PayeeName,
                Nickname = PayeeNickname,
                MerchantAccountNumber = UserAccountNumber.Value,
                ZipCode = Zip.Value
            };

            var payeeResponse = await _accountService.AddPayee(payee);

            GetPayeeResponse getPayeeResponse;
            // When the add reply carries an id, the stored payee is read back. Otherwise a local
            // copy is built from the entered values, so the next page still has a payee to show.
            if (payeeResponse?.PayeeId != null)
                getPayeeResponse = await _accountService.GetPayee(payeeResponse.PayeeId.Value);
            else
            {
                getPayeeResponse = new GetPayeeResponse();
                getPayeeResponse.GlobalMerchant = _merchant.GlobalMerchant;
                getPayeeResponse.MerchantId = Convert.ToInt32(_merchant.MerchantId);
                getPayeeResponse.PayeeName = PayeeName;
                getPayeeResponse.Nickname = PayeeNickname;
                getPayeeResponse.MerchantAccountNumber = UserAccountNumber.Value;
                getPayeeResponse.ZipCode = Zip.Value;
            }

            // Loading is hidden before any branch runs, including the ones that show an error
            // dialog.
            _userDialogs.HideLoading();
            if (payeeResponse == null)
                await _logService.ShowError(this, CaptureId, payeeResponse, ErrorType.AddVerifiedPayee_AddPayee, "Shared", "GenericAPIError");
            else if (payeeResponse.StatusCode == HttpStatusCode.OK)
            {
                // Drops the page before this one from the navigation stack before moving on to the
                // congratulations page.
                NavigationService.RemovePreviousPage();
                var accountPayee = new AccountPayeeContainer
                {
                    Account = _account,
                    Payee = getPayeeResponse
                };
                await NavigationService.Navigate<PayeeAddedCongratulationsViewModel, AccountPayeeContainer>(accountPayee);
            }
            else if (payeeResponse.StatusCode == HttpStatusCode.BadRequest && (payeeResponse.Code == 52008 || (payeeResponse.Code == 52037 && _accountNumberAttempt >= MAX_ACCT_NUM_TRIES)))
            {
                // Reached at once on code 52008, or on 52037 once the retry has been spent. The
                // address page gets the payee with a null account.
                NavigationService.RemovePreviousPage();
                var accountPayee = new AccountPayeeContainer
                {
                    Account = null,
                    Payee = getPayeeResponse
                };
                await NavigationService.Navigate<AddVerifiedPayeeAddressViewModel, AccountPayeeContainer>(accountPayee);
            }
            else if (payeeResponse.StatusCode == HttpStatusCode.BadRequest && payeeResponse.Code == 52037 && _accountNumberAttempt < MAX_ACCT_NUM_TRIES)
            {
                // On the first 52037 reply the counter goes from 0 to 1 and an error is shown, so
                // the next save with the same reply takes the address branch above.
                _accountNumberAttempt = _accountNumberAttempt + 1;
                await _logService.ShowError(this, CaptureId, payeeResponse, ErrorType.AddVerifiedPayee_BadRequest, "Shared", "GenericAPIError");
            }
            else
                await _logService.ShowError(this, CaptureId, payeeResponse, ErrorType.AddVerifiedPayee_UnknownRequest, "Shared", "GenericAPIError");
        }));

        public IMvxAsyncCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("managePayees.addPayee.setPayee.cancel", null, FunctionalLoggingEventType.cancelled);
            await NavigationService.Close();
        }));

        public IMvxCommand ValidateCommand => _validateCommand ?? (_validateCommand = new MvxCommand(() =>
        {
            // Only raises a change for AllowSave, whose getter does the actual validating.
            RaisePropertyChanged(nameof(AllowSave));
        }));



        private void AddValidations()
        {
            // Zip needs both its format rule and a non-empty value, while the account number only
            // has to be non-empty.
            UserAccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string>());
            Zip.Validations.Add(new ZipCodeFormatRule());
            Zip.Validations.Add(new IsNotNullOrEmptyRule<string>());
        }
    }
}
