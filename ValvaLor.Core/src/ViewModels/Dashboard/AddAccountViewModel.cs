/*
 * Collects a name for a new secondary account, validates it and submits it through the account
 * service. The name must be non-empty. EnableSaveButton mirrors that check, and
 * ValidateAccountNameCommand refreshes it as the user edits. ConfirmCommand fills the injected
 * request and calls AddAccount. On success it hands the same request to the congratulations
 * screen.
 */
using ValvaLor.Core.Validations;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System.Net;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class AddAccountViewModel : BaseViewModel
    {
        private readonly IAccountService _accountService;
        /// <summary>
        /// Injected rather than created here. ConfirmCommand overwrites the four fields it sets
        /// each time it runs, so earlier values of those fields never carry over.
        /// </summary>
        private readonly AddAccountRequest _addAccountRequest;
        private readonly Acr.UserDialogs.IUserDialogs _userDialogs;

        protected override string CaptureId => string.Empty;
        
        public ValidatableObject<string> ValidatableAccountName { get; set; } = new ValidatableObject<string>();
        
        public AddAccountViewModel(IMvxNavigationService navigationService, IAccountService accountService, AddAccountRequest addAccountRequest, Acr.UserDialogs.IUserDialogs userDialogs) : base(null, null, null, null, false)
        {
            _accountService = accountService;
            _addAccountRequest = addAccountRequest;
            _userDialogs = userDialogs;

            AddValidations();
        }
        
        public string DescriptionText => GetText("AddAccountDescriptionLabel");
        
        
        private void AddValidations()
        {
            ValidatableAccountName.Validations.Add(new IsNotNullOrEmptyRule<string>{});
        }
        
        /// <summary>
        /// Raises the change notice for EnableSaveButton before validating, so the button follows
        /// the edited text even when validation fails.
        /// </summary>
        private bool ValidateAccountName()
        {
            RaisePropertyChanged("EnableSaveButton");
            return ValidatableAccountName.Validate();
        }
        
        public IMvxAsyncCommand AccountInfoCommand => new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<AddAccountInfoViewModel>();
        });
        
        public bool IsValid()
        {
            // check the validatable fields for validity.
            var valid = ValidatableAccountName.Validate();
            
            return valid;
        }
        
        /// <summary>
        /// Checks the raw text only: any non-empty value enables the button, while the validation
        /// rules themselves live in ValidatableAccountName.
        /// </summary>
        public bool EnableSaveButton => !string.IsNullOrEmpty(ValidatableAccountName?.Value);
        
        public IMvxCommand ValidateAccountNameCommand =>  new MvxCommand(() => ValidateAccountName());
        
        public IMvxAsyncCommand ConfirmCommand => new MvxAsyncCommand(async () =>
        {
            if (!IsValid()) return;

            // Empty account and routing numbers are sent, so only the assigned name and the
            // secondary depository type describe the new account.
            _addAccountRequest.AccountNumber = string.Empty;
            _addAccountRequest.AssignedName = ValidatableAccountName.Value;
            _addAccountRequest.RoutingNumber = string.Empty;
            _addAccountRequest.AccountTypeId = (short)AccountType.SecondaryDepository;

            _userDialogs.ShowLoading();
            var response = await _accountService.AddAccount(_addAccountRequest);
            _userDialogs.HideLoading();

            // Any non-null Message is treated as failure, whatever the status code. A null
            // response, or an error status without a message, stays on this screen.
            if (response?.Message != null)
            {
                await _userDialogs.AlertAsync(response.Message);
                ErrorMessage = response.Message;
                return;
            }

            if (response == null || response.StatusCode >= HttpStatusCode.BadRequest) return;

            // The same request instance is passed on, and its AssignedName is what the next screen
            // uses to find the created account.
            await NavigationService.Navigate<AddAccountCongratulationsViewModel, AddAccountRequest>(_addAccountRequest);
        });
    }
}
