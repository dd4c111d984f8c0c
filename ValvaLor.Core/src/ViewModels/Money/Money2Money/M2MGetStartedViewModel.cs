/*
 * Shows the step after the terms are accepted: the user can invite a friend from contacts or by
 * hand, or skip straight to the dashboard. Both skipping and the back command go forward to
 * M2MDashboardViewModel rather than returning to the introduction. OnNavigated asks the navigation
 * service to remove the introduction page behind this one.
 */
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class M2MGetStartedViewModel : BaseViewModel
    {
        private readonly IContactService _contactService;
        private IMvxAsyncCommand _addFromContactsCommand;
        private IMvxAsyncCommand _addManuallyCommand;
        private IMvxAsyncCommand _notRightNowCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public M2MGetStartedViewModel(IContactService contactService)
            : base()
        {
            _contactService = contactService;
        }

        public IMvxAsyncCommand AddFromContactsCommand
            => _addFromContactsCommand ?? (_addFromContactsCommand = new MvxAsyncCommand(async () =>
            {
                // A cancelled pick leaves the user here; otherwise the picked contact becomes the
                // form's navigation parameter.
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

        public IMvxAsyncCommand NotRightNowCommand
            => _notRightNowCommand ?? (_notRightNowCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<M2MDashboardViewModel>();
            },
            null, false));

        /// <summary>
        /// Overrides back so it opens the dashboard instead of returning to the previous page.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<M2MDashboardViewModel>();
        }, null, false));

        public override void OnNavigated()
        {
            base.OnNavigated();
            NavigationService.RemovePreviousPage(typeof(M2MIntroductionViewModel));
        }
    }
}
