/*
 * Lets the user either convert an existing savings account into a shared one or open a new shared
 * savings account. Initialize looks up savings accounts, records whether one exists, and stores
 * the first one's id for conversion. AddToExistingAccountCommand sends that id with the conversion
 * flag to the heads-up screen. OpenNewAccountCommand goes straight to the agreement screen, and
 * LearnMoreCommand opens the information screen.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Money;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsSelectionViewModel : BaseViewModel
    {
        private readonly IAccountModel _accountModel;
        private readonly IDialogs _dialogs;

        public SharedAccountsSelectionViewModel(IAccountModel accountModel, IDialogs dialogs)
            : base()
        {
            _accountModel = accountModel;
            _dialogs = dialogs;
        }

        protected override string CaptureId => string.Empty;

        public override async Task Initialize()
        {
            // The loading dialog is shown before base.Initialize, so it covers both the base setup
            // and the account lookup. The finally block always hides it.
            _dialogs.ShowLoading();

            try
            {
                await base.Initialize();

                var savingsResponse = await _accountModel.GetAccounts(new[] { AccountType.Savings });

                // A null response, a null list or an empty list all leave account null. In that
                // case HasSavingsAccount is false and the stored id is -1.
                var account = savingsResponse?.SavingsAccounts?.FirstOrDefault();

                HasSavingsAccount = account != null;

                // Only the first savings account is used. For example, if accounts with ids 12 and
                // 40 come back, 12 is stored.
                _accountIdToConvert = account?.Id ?? -1;
            }
            finally
            {
                _dialogs.HideLoading();
            }
        }

        private long _accountIdToConvert;
        private bool _hasSavingsAccount;

        public bool HasSavingsAccount
        {
            get => _hasSavingsAccount;
            set => SetProperty(ref _hasSavingsAccount, value);
        }

        IMvxAsyncCommand _addToExistingAccountCommand;

        public IMvxAsyncCommand AddToExistingAccountCommand => _addToExistingAccountCommand ?? (
        _addToExistingAccountCommand = new MvxAsyncCommand(async () =>
        {
            // The stored id is sent as-is, including -1 when no savings account was found.
            await NavigationService.Navigate<SharedAccountsHeadsUpViewModel, SharedAccountInviteSettings>(
                new SharedAccountInviteSettings
                {
                    IsConvertingExistingAccount = true,
                    AccountIdToConvert = _accountIdToConvert,
                    SharedAccountType = AccountType.Savings
                });
        }));

        IMvxAsyncCommand _openNewAccountCommand;

        public IMvxAsyncCommand OpenNewAccountCommand => _openNewAccountCommand ?? (
           _openNewAccountCommand = new MvxAsyncCommand(async () =>
           {
               // The tuple's first element, the AccountInvite, is passed as null, and the settings
               // mark this as a new account rather than a conversion.
               await NavigationService.Navigate<SharedAccountsAgreementAndDisclosureViewModel, (AccountInvite, SharedAccountInviteSettings)>((null, new SharedAccountInviteSettings
               {
                   IsConvertingExistingAccount = false,
                   SharedAccountType = AccountType.Savings
               }));
           }));

        private IMvxAsyncCommand _learnMoreCommand;

        public IMvxAsyncCommand LearnMoreCommand => _learnMoreCommand ?? (
           _learnMoreCommand = new MvxAsyncCommand(LearnMore));

        private async Task LearnMore()
        {
            await NavigationService.Navigate<AboutSharedAccountsViewModel>();
        }
    }
}
