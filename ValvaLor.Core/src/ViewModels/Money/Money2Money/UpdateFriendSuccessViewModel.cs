/*
 * Shows the result after a friend was updated or removed, and returns the user to the friends
 * list. The name passed to Prepare selects the mode: an empty or null name means an update, and
 * any other name means a removal. Every label follows that mode. Returning clears the pages that
 * led here before opening the management page on its friends tab.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class UpdateFriendSuccessViewModel: BaseViewModel<string>
    {
        private string _friendName;
        
        private IMvxAsyncCommand _returnCommand;

        protected override string CaptureId => string.Empty;
        
        public UpdateFriendSuccessViewModel() : base(null, false)
        { }

        public bool IsUpdateState
        {
            // Prepare turns a null parameter into an empty string, so both null and empty select
            // the update state.
            get { return FriendName == string.Empty; }
        }

        public string SuccessHeaderLabel
        {
            get { return IsUpdateState ? GetText("UpdatedHeader") : GetText("RemovedHeader"); }
        }

        public string DescriptionLabel
        {
            get { return IsUpdateState ? GetText("UpdatedDescription") : string.Format(GetText("RemovedDescription"), FriendName); }
        }

        public string SuccessReturnButtonLabel
        {
            get { return IsUpdateState ? GetText("UpdatedReturnButton") : GetText("RemovedReturnButton"); }
        }

        public string FriendName
        {
            get => _friendName;
            set { this.SetProperty(ref _friendName, value); }
        }

        public IMvxAsyncCommand ReturnCommand
        {
            get
            {
                return _returnCommand ?? (_returnCommand = new MvxAsyncCommand(async () =>
                {
                    RemovePreviousPages();
                    // This page is removed from the stack only after the new management page is
                    // open, so going back from there skips it.
                    await NavigationService.Navigate<ManageFriendsViewModel, ManageFriendsTabs>(ManageFriendsTabs.FriendsTab);
                    this.NavigationService.RemovePreviousPage(typeof(UpdateFriendSuccessViewModel));
                }));
            }
        }

        public override void Prepare(string parameter)
        {
            FriendName = parameter ?? string.Empty;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // The labels are computed from FriendName, whose setter does not announce them, so
            // they are raised here once Prepare has run.
            RaisePropertiesChanged();
        }

        private void RaisePropertiesChanged()
        {
            RaisePropertyChanged(nameof(IsUpdateState));
            RaisePropertyChanged(nameof(SuccessHeaderLabel));
            RaisePropertyChanged(nameof(DescriptionLabel));
            RaisePropertyChanged(nameof(SuccessReturnButtonLabel));
        }

        private void RemovePreviousPages()
        {
            // The confirmation page exists only on the removal path, so it is removed only in that
            // state and only when it is on the stack.
            if (!IsUpdateState && NavigationService.InStack<RemoveFriendConfirmationViewModel>())
                this.NavigationService.RemovePreviousPage(typeof(RemoveFriendConfirmationViewModel));
            
            this.NavigationService.RemovePreviousPage(typeof(EditFriendViewModel));
            this.NavigationService.RemovePreviousPage(typeof(ManageFriendsViewModel));
        }
    }
}
