/*
 * Offers two ways to start a friend invitation: pick a device contact through the contact service,
 * or open an empty invitation form. A picked contact is handed to InviteFriendsFormViewModel as
 * its navigation parameter. A cancelled pick leaves the user on this screen.
 */
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class InviteFriendsSourceViewModel : BaseViewModel
    {
        private readonly IContactService _contactService;
        private IMvxAsyncCommand _addFromContactsCommand;
        private IMvxAsyncCommand _addManuallyCommand;

        protected override string CaptureId => string.Empty;

        public InviteFriendsSourceViewModel(IContactService contactService)
            : base()
        {
            _contactService = contactService;
        }

        /// <summary>
        /// Created on first read and cached, so bindings share one instance. The final false stops
        /// a second run from starting while one is still awaiting.
        /// </summary>
        public IMvxAsyncCommand AddFromContactsCommand
            => _addFromContactsCommand ?? (_addFromContactsCommand = new MvxAsyncCommand(async () =>
            {
                var (displayFriend, cancelled) = await _contactService.PickContactAsync();
                if (!cancelled)
                    await NavigationService.Navigate<InviteFriendsFormViewModel, DisplayFriend>(displayFriend);
            },
            null, false));

        public IMvxAsyncCommand AddManuallyCommand
            => _addManuallyCommand ?? (_addManuallyCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<InviteFriendsFormViewModel>();
            },
            null, false));
    }
}
