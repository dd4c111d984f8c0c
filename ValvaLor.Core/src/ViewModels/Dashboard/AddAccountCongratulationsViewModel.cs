/*
 * Runs the screen shown after a new account is added, then can turn on overdraft protection for
 * that account. Prepare stores the add-account request, and Initialize, which runs after it,
 * builds the description from the user's first name and the request's AssignedName. ReturnCommand
 * shows the ask panel. Confirming there finds the new account by that name and asks the account
 * service to enable overdraft. On success the ask panel gives way to the enabled panel, while
 * cancelling or dismissing closes the screen. Once the view appears, the add-account page is taken
 * off the navigation stack.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Core.Models.Dashboard;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class AddAccountCongratulationsViewModel : BaseViewModel<AddAccountRequest>
    {
        private readonly IUserService _userService;
        private readonly IAccountService _accountService;
        /// <summary>
        /// Set only by Prepare. Initialize and the overdraft lookup both read its AssignedName, so
        /// each needs Prepare to have run first.
        /// </summary>
        private AddAccountRequest _addAccountRequest;
        private readonly IUserDialogs _userDialogs;

        protected override string CaptureId => string.Empty;

        public AddAccountCongratulationsViewModel(IUserService userService, IAccountService accountService, IUserDialogs userDialogs) : base(null, false)
        {
            _userService = userService;
            _accountService = accountService;
            _userDialogs = userDialogs;
        }
        
        private string _descriptionLabel;

        /// <summary>
        /// Only shows the ask panel; the overdraft steps start from the commands behind that panel.
        /// </summary>
        public IMvxCommand ReturnCommand => new MvxCommand(() =>
        {
            IsAskOverdraftProtectionVisible = true;
        });
        
        public IMvxAsyncCommand OverdraftEnabledDismissCommand => new MvxAsyncCommand(async () =>
        {
            IsOverdraftProtectionEnabledVisible = false;
            await NavigationService.Close();
        });

        public IMvxAsyncCommand EnableOverdraftConfirmCommand => new MvxAsyncCommand(async () =>
        {
            // Get the accounts and find the one we just created.
            _userDialogs.ShowLoading();
            var accounts = await _accountService.GetAccounts();
            // Matches by the name entered on the add-account screen, among checking accounts only.
            // First throws if nothing matches, and if two accounts share the name, the first one
            // in the returned order is used.
            var newAccount = accounts.CheckingAccounts.First(x => x.Name == _addAccountRequest.AssignedName);
            // AccountTypeId is sent as the numeric value of the matched account's Type enum.
            var response = await _accountService.UpdateAccountOverdraftOption(new ValvaLor.Api.Requests.UpdateAccountOverdraftOptionRequest
            {
                AccountId = newAccount.Id,
                AccountTypeId = (int)newAccount.Type,
                OverdraftProtection = true
            });
            _userDialogs.HideLoading();
            // Only an exact 200 counts as success. Any other status keeps the ask panel up and
            // alerts with the server message, or with the shared generic error text when that
            // message is null.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                IsAskOverdraftProtectionVisible = false;
                IsOverdraftProtectionEnabledVisible = true;
            }
            else
            {
                await _userDialogs.AlertAsync(response.Message ?? GetText("Shared", "GenericAPIError"));
            }
        });

        public IMvxAsyncCommand EnableOverdraftCancelCommand => new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close();
        });

        private bool _isOverdraftProtectionEnabledVisible = false;

        public bool IsOverdraftProtectionEnabledVisible
        {
            get => _isOverdraftProtectionEnabledVisible;
            set => SetProperty(ref _isOverdraftProtectionEnabledVisible, value);
        }
        
        private bool _isAskOverdraftProtectionVisible = false;

        public bool IsAskOverdraftProtectionVisible
        {
            get => _isAskOverdraftProtectionVisible;
            set => SetProperty(ref _isAskOverdraftProtectionVisible, value);
        }

        public override async Task Initialize()
        {
            var person = await _userService.GetPerson();
            
            // The first name is lowercased before it goes into the localized template, next to the
            // name the user gave the account.
            EnableOverdraftDescriptionLabel = string.Format(GetText("EnableOverdraftDescriptionLabel"), person.FirstName.ToLower(), _addAccountRequest.AssignedName);
        }

        public override void Prepare(AddAccountRequest parameter)
        {
            _addAccountRequest = parameter;
        }

        public string EnableOverdraftDescriptionLabel
        {
            get => _descriptionLabel;
            set => SetProperty(ref _descriptionLabel, value);
        }
        
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Remove AddAccountViewModel from the stack so that when going "back" from Manage Accounts, it doesn't return to the add account page.
            NavigationService.RemovePreviousPage(typeof(AddAccountViewModel));
        }
    }
}
