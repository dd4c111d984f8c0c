/*
 * Shows the friend requests waiting on the current user, grouped, and lets the user accept, delete
 * or resend one. Opening the page loads the groups from the money model under a busy flag.
 * Accepting calls the model and then reloads. Delete and resend only navigate, passing the chosen
 * request on to a confirmation page or a status page. The Requests list is the state the view
 * binds to, and every load replaces it with the list returned by the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Money;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class PendingInvitationsViewModel : BaseViewModel<object>
    {
        private readonly IMoneyModel _moneyModel;
        private readonly IDialogs _userDialogs;
        private readonly IContactService _contactService;

        /// <summary>
        /// Starts as an empty list so the view and the two flags have something to read before the
        /// first load finishes.
        /// </summary>
        private List<FriendRequestGroup> _requests;
        
        private IMvxAsyncCommand<FriendRequest> _confirmFriendRequestCommand;
        private IMvxAsyncCommand<FriendRequest> _deleteFriendRequestCommand;
        private IMvxAsyncCommand<FriendRequest> _sendLinkCommand;

        protected override string CaptureId => string.Empty;

        public PendingInvitationsViewModel(IMoneyModel moneyModel, IDialogs userDialogs, IContactService contactService) : base(null, false)
        {
            this._moneyModel = moneyModel;
            this._userDialogs = userDialogs;
            this._contactService = contactService;
            _requests = new List<FriendRequestGroup>();
        }

        // Properties
        public List<FriendRequestGroup> Requests
        {
            get
            {
                return _requests;
            }
            set
            {
                this.SetProperty(ref _requests, value);
                // The two flags are computed from Requests and have no setters of their own, so
                // they are announced here whenever the list is replaced.
                RaisePropertyChanged(nameof(HaveFriendInvitation));
                RaisePropertyChanged(nameof(NoFriendInvitation));
            }
        }

        /// <summary>
        /// A null list counts as empty: null &gt; 0 is false, so NoFriendInvitation then reads
        /// true.
        /// </summary>
        public bool HaveFriendInvitation => Requests?.Count > 0;

        public bool NoFriendInvitation => !HaveFriendInvitation;

        public IMvxAsyncCommand<FriendRequest> ConfirmFriendRequestCommand
        {
            get
            {
                return _confirmFriendRequestCommand ??=
                    new MvxAsyncCommand<FriendRequest>(async (friendRequest) =>
                    {
                        var response = await _moneyModel.AcceptRequest(friendRequest.FriendRequestId);
                        // On any non-OK status the error is shown and the list stays as it was;
                        // only a success reloads the groups from the model.
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            await _logService.ShowError(this, CaptureId, response,
                                ErrorType.ManageFriends_ConfirmFriendRequestFailed, resourceFile:"Shared", errorMessageResource:"GenericAPIError");
                            return;
                        }
                        await LoadRequests();
                    });
            }
        }

        public IMvxAsyncCommand<FriendRequest> DeleteFriendRequestCommand
        {
            get
            {
                return _deleteFriendRequestCommand ??=
                    new MvxAsyncCommand<FriendRequest>(async (friendRequest) =>
                    {
                        // The request itself is the navigation parameter, which puts the
                        // confirmation page in its request state rather than its friend state.
                        await NavigationService.Navigate<RemoveFriendConfirmationViewModel, object>(friendRequest);
                    });
            }
        }

        public IMvxAsyncCommand<FriendRequest> SendLinkCommand
        {
            get
            {
                return _sendLinkCommand ??=
                    new MvxAsyncCommand<FriendRequest>(async (friendRequest) =>
                    {
                        // The status page receives the request together with the
                        // PendingRequestFound code as a single tuple parameter.
                        await NavigationService.Navigate<FriendRequestStatusViewModel,
                            (FriendRequest, ApiMessageCodes.MoneyMessageCode)>((friendRequest, ApiMessageCodes.MoneyMessageCode.PendingRequestFound));
                    });
            }
        }

        public override void Prepare(object parameter)
        {
        }

        public async override void ViewAppeared()
        {
            base.ViewAppeared();

            try
            {
                // IsBusy is reset in the finally block, so a failed load does not leave the page
                // stuck in its busy state.
                IsBusy = true;                
                await LoadRequests();
            }
            finally
            {
                IsBusy = false;
            }
        }        
        
        public async Task LoadRequests()
        {                      
            Requests ??= new List<FriendRequestGroup>();
            // Clear empties the current instance before the await; the list from the model is then
            // set as a new instance, which is what raises the change notification and the two
            // flags.
            Requests.Clear();

            var requests = await _moneyModel.GetGroupedRequests();            
            foreach (var group in requests)
            {
                // Flags the final item of each group; each group must hold at least one item,
                // since Last throws on an empty sequence.
                group.Last().IsLastItem = true;
            }            
            Requests = requests;
        }
    }
}
