/*
 * Lets the owner choose who to invite to the shared account, either from the device contacts or by
 * entering details by hand. Both paths pass the invite settings from Prepare on to the
 * invite-owner screen, along with the picked contact or null.
 */
using System;
using System.Net.Http;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using Refit;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsNextStepsPendingViewModel : BaseViewModel<SharedAccountInviteSettings>
    {
        private readonly IContactService _contactService;

        SharedAccountInviteSettings _settings;

        IMvxAsyncCommand _addFromContactsCommand;
        IMvxAsyncCommand _addManuallyCommand;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Fills the text's format slot with a "viewModel:" string that carries the full type name
        /// of SharedAccountsPersonalInfoViewModel.
        /// </summary>
        public string Summary2 => string.Format(GetText(nameof(Summary2)), $"viewModel:{typeof(SharedAccountsPersonalInfoViewModel).FullName}");

        public SharedAccountsNextStepsPendingViewModel(IContactService contactService) : base(null, false) => _contactService = contactService;

        public IMvxAsyncCommand AddFromContactsCommand => _addFromContactsCommand ?? (_addFromContactsCommand = new MvxAsyncCommand(async () =>
        {
            (DisplayFriend contact, bool cancelled) result = await _contactService.PickContactAsync();

            // A cancelled pick stays on this screen. Otherwise the picked contact goes on with the
            // settings.
            if (!result.cancelled)
            {
                await NavigationService.Navigate<SharedAccountsInviteOwnerViewModel, (DisplayFriend contact, SharedAccountInviteSettings settings)>((result.contact, _settings));
            }
        }));

        /// <summary>
        /// Passes a null contact, so the invite-owner screen starts with an empty name and no
        /// numbers.
        /// </summary>
        public IMvxAsyncCommand AddManuallyCommand => _addManuallyCommand ?? (_addManuallyCommand = new MvxAsyncCommand(async () => 
            await NavigationService.Navigate<SharedAccountsInviteOwnerViewModel, (DisplayFriend contact, SharedAccountInviteSettings settings)>((null, _settings))
        ));

        public override void Prepare(SharedAccountInviteSettings parameter) => _settings = parameter;
    }
}
