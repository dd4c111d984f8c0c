/*
 * Lets the user pick one of their friends and returns that Friend as the close result to the
 * screen that opened it. The friend list is fetched again every time the view appears and is
 * mapped to cell view models for display. Choosing a cell finds the matching Friend by id in the
 * fetched list. Back closes with null. Add friend opens the invite flow, or a limit screen when no
 * more invitations are allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Cells.Friends;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class FriendSelectionViewModel : BaseViewModel<Friend>
    {
        protected override string CaptureId => string.Empty;

        readonly IMoneyModel _moneyModel;
        readonly IDialogs _dialogs;

        /// <summary>
        /// Keeps the Friend objects the cells were built from, so a selection can return the full
        /// object and not just the cell's fields.
        /// </summary>
        List<Friend> _personFriends;
        List<FriendDetailCellViewModel> _friends;
        IMvxAsyncCommand _backCommand;
        IMvxAsyncCommand<FriendDetailCellViewModel> _selectFriendCommand;
        IMvxAsyncCommand _addFriendCommand;

        #region Constructor
        public FriendSelectionViewModel(IMoneyModel moneyModel, IDialogs dialogs)
        {
            _moneyModel = moneyModel;
            _dialogs = dialogs;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // Reloading on every appearance brings in friends added through the invite flow. The
            // method is async void, so the list fills in after the view is already shown.
            _personFriends = await _moneyModel.GetFriends();
            // A null result leaves the previous list in place and does not clear it.
            if (_personFriends != null)
                Friends = _personFriends.Select(f => new FriendDetailCellViewModel()
                {
                    Name = f.Name,
                    PhoneNumber = f.Number,
                    PersonFriendId = f.FriendId
                }).ToList();
        }
        #endregion

        #region Life Cycle
        /// <summary>
        /// The incoming parameter is not used; the list always comes from the money model.
        /// </summary>
        public override void Prepare(Friend parameter) { }
        #endregion

        #region Properties
        public List<FriendDetailCellViewModel> Friends
        {
            get => _friends;
            set => SetProperty(ref _friends, value);
        }

        public override IMvxAsyncCommand BackCommand
        {
            get => _backCommand ?? (_backCommand = new MvxAsyncCommand(GoBack));
        }

        public IMvxAsyncCommand<FriendDetailCellViewModel> SelectFriendCommand
        {
            get => _selectFriendCommand ?? (_selectFriendCommand = new MvxAsyncCommand<FriendDetailCellViewModel>(async (friend) =>
            {
                // A null cell does nothing and leaves the screen open.
                if (friend == null)
                    return;

                // Matched on FriendId against the cached list; if no friend matches,
                // FirstOrDefault gives null and the screen closes with null, the same result as
                // Back.
                var selectedFriend = _personFriends.FirstOrDefault(f => f.FriendId == friend.PersonFriendId);
                await NavigationService.Close(selectedFriend);
            }));
        }

        public IMvxAsyncCommand AddFriendCommand
        {
            get
            {
                if (_addFriendCommand == null)
                    _addFriendCommand = new MvxAsyncCommand(async () =>
                    {
                        // The model decides whether another invitation may be sent before the
                        // invite source screen is offered.
                        if (await _moneyModel.CanInviteFriends())
                            await NavigationService.Navigate<InviteFriendsSourceViewModel>();
                        else
                            await NavigationService.Navigate<TooManyFriendRequestsViewModel>();
                    });
                return _addFriendCommand;
            }
        }
        #endregion

        #region IMvxAsyncCommand
        async Task GoBack()
        {
            // A null result tells the caller that no friend was chosen.
            await NavigationService.Close(null);
        }
        #endregion
    }
}
