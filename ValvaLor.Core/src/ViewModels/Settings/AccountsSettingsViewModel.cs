/*
 * Lists the user's accounts in groups for the settings area. Each time the view appears it
 * requests grouped accounts and replaces the bound collection, or closes the screen when the
 * result is null. Selecting an item navigates to AccountSettingsViewModel with that item, which
 * that view model's Prepare consumes.
 */
using System;
using Acr.UserDialogs;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class AccountsSettingsViewModel : BaseViewModel
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        private MvxObservableCollection<AccountGroup> _accountGroups = new MvxObservableCollection<AccountGroup>();

        public AccountsSettingsViewModel(IAccountModel accountService, IDialogs userDialogs)
            : base()
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
        }

        protected override string CaptureId => "settings.accounts.viewAll";

        public MvxObservableCollection<AccountGroup> AccountGroups
        {
            get => _accountGroups;
            set => SetProperty(ref _accountGroups, value);
        }

        /// <summary>
        /// This runs on every appearance, so returning from an account's settings reloads the list.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            var groupedAccounts = await _accountService.GetGroupedAccounts(true);

            if (groupedAccounts != null)
            {
                // A new collection is assigned through the property so that SetProperty raises a
                // change notification. The return then skips the close below.
                AccountGroups = new MvxObservableCollection<AccountGroup>(groupedAccounts);
                return;
            }
            // Reached only when the model returns null. The screen is closed instead of showing an
            // empty list.
            await NavigationService.Close();
        }

        IMvxAsyncCommand<AccountGroupItem> _navigateToAccountSettingsCommand;

        public IMvxAsyncCommand<AccountGroupItem> NavigateToAccountSettingsCommand => _navigateToAccountSettingsCommand ?? (_navigateToAccountSettingsCommand = new MvxAsyncCommand<AccountGroupItem>(async (AccountGroupItem item) =>
        {
            await NavigationService.Navigate<AccountSettingsViewModel, AccountGroupItem>(item);
        }));
    }
}
