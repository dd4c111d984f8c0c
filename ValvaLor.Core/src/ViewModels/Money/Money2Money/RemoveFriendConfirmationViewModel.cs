/*
 * Asks the user to confirm removing either an existing friend or a friend request, and carries out
 * the removal through the money model. Prepare chooses the mode from the runtime type of its
 * parameter, and every label is computed from that mode, so the labels are announced again when
 * the view appears. Confirming either removes the friend and moves to the success page, or deletes
 * the request and returns to the friends management page on its pending tab. Any non-OK response
 * shows a generic error and stays on this page.
 */
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class RemoveFriendConfirmationViewModel : BaseViewModel<object>
    {
        private readonly IMoneyModel _moneyModel;

        private Friend _friend;
        private FriendRequest _friendRequest;

        private IMvxAsyncCommand _confirmCommand;

        protected override string CaptureId => string.Empty;

        public RemoveFriendConfirmationViewModel(IMoneyModel moneyModel) : base(null, false)
        {
            this._moneyModel = moneyModel;
        }

        public bool IsFriendState
        {
            // Friend mode needs a Friend and no FriendRequest; if both are null, the page falls
            // back to request mode.
            get { return Friend != null && FriendRequest == null; }
        }

        public string TitleLabel
        {
            get { return IsFriendState ? GetText("RemoveFriendTitle") : GetText("RemoveFriendRequestTitle"); }
        }

        public string DescriptionLabel
        {
            get
            {
                // In request mode FriendRequest must be set, or this dereferences null; Prepare
                // sets it only when the parameter is a FriendRequest.
                return IsFriendState
                    ? string.Format(GetText("RemoveFriendDescription"), Friend.Name)
                    : string.Format(GetText("RemoveFriendRequestDescription"), FriendRequest.Nickname);
            }
        }

        public string ConfirmButtonLabel
        {
            get
            {
                return IsFriendState
                    ? GetText("RemoveFriendConfirmationButton")
                    : GetText("RemoveFriendRequestConfirmationButton");
            }
        }

        public string ReturnButtonLabel
        {
            get { return IsFriendState ? GetText("RemoveFriendCancelButton") : GetText("RemoveFriendRequestCancelButton"); }
        }

        public Friend Friend
        {
            get => _friend;
            set { this.SetProperty(ref _friend, value); }
        }

        public FriendRequest FriendRequest
        {
            get => _friendRequest;
            set { this.SetProperty(ref _friendRequest, value); }
        }
        
        public IMvxAsyncCommand ConfirmCommand
        {
            get
            {
                return _confirmCommand ??= new MvxAsyncCommand(async () =>
                {
                    // The branch uses the same mode test as the labels, so the action always
                    // matches what the page showed.
                    if (IsFriendState)
                    {
                        await RemoveFriend();
                    }
                    else
                    {
                        await RemoveFriendRequest();
                    }
                });
            }
        }

        private async Task RemoveFriend()
        {
            var response = await _moneyModel.RemoveFriend(Friend.FriendId);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.ManageFriends_RemoveFriendFailed, resourceFile:"Shared", errorMessageResource:"GenericAPIError");
                return;
            }

            // The success page receives the friend's name; a non-empty name puts that page in its
            // removed state.
            await NavigationService.Navigate<UpdateFriendSuccessViewModel, string>(Friend.Name);
        }

        private async Task RemoveFriendRequest()
        {
            var response = await _moneyModel.DeleteRequest(FriendRequest.FriendRequestId);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.ManageFriends_RemoveFriendRequestFailed, resourceFile:"Shared", errorMessageResource:"GenericAPIError");
                return;
            }
            // The earlier management page is taken off the stack, a new one is opened on the
            // pending tab, and only then is this confirmation page removed, so going back from the
            // new page skips both.
            this.NavigationService.RemovePreviousPage(typeof(ManageFriendsViewModel));
            await NavigationService.Navigate<ManageFriendsViewModel, ManageFriendsTabs>(ManageFriendsTabs.PendingInvitationsTab);
            this.NavigationService.RemovePreviousPage(typeof(RemoveFriendConfirmationViewModel));            
        }

        /// <summary>
        /// A parameter of any other type, including null, leaves both Friend and FriendRequest
        /// unset.
        /// </summary>
        public override void Prepare(object parameter)
        {
            if (parameter is Friend friend)
                Friend = friend;
            else if (parameter is FriendRequest friendRequest)
                FriendRequest = friendRequest;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // The label properties are computed, and nothing else announces them, so the view
            // needs these notifications to pick up the mode set in Prepare.
            RaisePropertiesChanged();
        }

        private void RaisePropertiesChanged()
        {
            RaisePropertyChanged(nameof(IsFriendState));
            RaisePropertyChanged(nameof(TitleLabel));
            RaisePropertyChanged(nameof(DescriptionLabel));
            RaisePropertyChanged(nameof(ConfirmButtonLabel));
            RaisePropertyChanged(nameof(ReturnButtonLabel));
        }
    }
}
