/*
 * Edits a friend's name: Prepare stores the selected Friend and copies its current name into
 * NewFriendName, which the view then edits. UpdateValid turns true only after the name has changed
 * and passed the money model's name check. UpdateFriendCommand sends the friend's id with the new
 * name and either shows an error or moves to the success screen. The other two commands only
 * navigate: one closes this screen, the other opens the removal confirmation.
 */
using System;
using System.Net;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class EditFriendViewModel : BaseViewModel<Friend>
    {
        protected override string CaptureId => string.Empty;

        readonly IMoneyModel _moneyModel;
        readonly IDialogs _userDialogs;
        string _newFriendName;
        Friend _friend;
        IMvxAsyncCommand<FriendRequest> _updateFriendCommand;
        IMvxAsyncCommand<FriendRequest> _cancelCommand;
        IMvxAsyncCommand<FriendRequest> _removeFriendCommand;
        

        #region Constructors
        public EditFriendViewModel(IMoneyModel moneyModel, IDialogs userDialogs)
        {
            _moneyModel = moneyModel;
            _userDialogs = userDialogs;

            // Starting with an empty Friend lets UpdateValid read Friend.Name while bindings
            // evaluate before Prepare has run.
            _friend = new Friend();
        }
        #endregion

        #region Properties
        public bool UpdateValid
        {
            // object.Equals copes with null on either side, so an unchanged name, including null
            // compared with null, keeps the update disabled even if the validator would accept it.
            get { return !object.Equals(NewFriendName, Friend.Name) && _moneyModel.ValidateFriendName(NewFriendName); }
        }

        public string NewFriendName
        {
            get => _newFriendName;
            set
            {
                SetProperty(ref _newFriendName, value);
                // UpdateValid is computed and has no setter, so both inputs it depends on must
                // announce it themselves.
                RaisePropertyChanged(() => UpdateValid);
            }
        }

        public Friend Friend
        {
            get => _friend;
            set
            {
                SetProperty(ref _friend, value);
                RaisePropertyChanged(() => UpdateValid);
            }
        }

        public IMvxAsyncCommand<FriendRequest> UpdateFriendCommand
        {
            get
            {
                // The command parameter is ignored; the request is built from Friend.FriendId and
                // NewFriendName as they stand when the command runs.
                _updateFriendCommand = _updateFriendCommand ?? new MvxAsyncCommand<FriendRequest>(async (friendRequest) =>
                {
                    ResponseBase response = await _moneyModel.UpdateFriend(new UpdateFriendRequest(Friend.FriendId, NewFriendName));

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        // Any status other than OK shows the generic error and returns, leaving
                        // the user on this screen with the edited name kept.
                        await _logService.ShowError(this, CaptureId, response, ErrorType.ManageFriends_UpdateFriendFailed, "Shared", "GenericAPIError");
                        return;
                    }

                    await NavigationService.Navigate<UpdateFriendSuccessViewModel, string>(null);
                });

                return _updateFriendCommand;
            }
        }

        public IMvxAsyncCommand<FriendRequest> CancelCommand
        {
            get
            {
                _cancelCommand = _cancelCommand ?? new MvxAsyncCommand<FriendRequest>(async (friendRequest) =>
                {
                    await NavigationService.Close();
                });

                return _cancelCommand;
            }
        }

        public IMvxAsyncCommand<FriendRequest> RemoveFriendCommand
        {
            get
            {
                _removeFriendCommand = _removeFriendCommand ?? new MvxAsyncCommand<FriendRequest>(async (friendRequest) =>
                {
                    // The whole Friend object goes to the confirmation screen, typed as object.
                    await NavigationService.Navigate<RemoveFriendConfirmationViewModel, object>(Friend);
                });

                return _removeFriendCommand;
            }
        }
        #endregion

        #region Overrides
        public override void Prepare(Friend parameter)
        {
            // Friend must be set first because the next line reads its Name; after both steps the
            // names match, so UpdateValid starts out false.
            Friend = parameter;
            NewFriendName = Friend.Name;
        }
        #endregion
    }
}
