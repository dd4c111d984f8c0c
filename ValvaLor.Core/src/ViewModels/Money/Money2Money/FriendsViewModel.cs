/*
 * Lists the user's friends and is the entry point for editing or adding one. Friends starts as an
 * empty list and is replaced by the money model's list each time the view appears, with IsBusy set
 * during the fetch. Choosing a friend opens EditFriendViewModel with that Friend. New friend opens
 * the invite flow or, when the model says no more invitations are allowed, the limit screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class FriendsViewModel : BaseViewModel<object>
    {
        protected override string CaptureId => string.Empty;

        readonly IMoneyModel _moneyModel;
        readonly IDialogs _userDialogs;
        List<Friend> _friends;
        IMvxAsyncCommand _newFriendCommand;
        IMvxAsyncCommand<Friend> _editFriendCommand;


        #region Constructors
        public FriendsViewModel(IMoneyModel moneyModel, IDialogs userDialogs)
        {
            _moneyModel = moneyModel;
            _userDialogs = userDialogs;
            // An empty list in place of null lets the view bind before the first load has
            // finished.
            _friends = new List<Friend>();
        }
        #endregion

        #region Properties
        public List<Friend> Friends
        {
            get => _friends;
            set => SetProperty(ref _friends, value);
        }

        public IMvxAsyncCommand NewFriendCommand
        {
            get
            {
                _newFriendCommand = _newFriendCommand ?? new MvxAsyncCommand(async () =>
                {
                    if (await _moneyModel.CanInviteFriends())
                        await NavigationService.Navigate<InviteFriendsSourceViewModel>();
                    else
                        await NavigationService.Navigate<TooManyFriendRequestsViewModel>();
                });

                return _newFriendCommand;
            }
        }

        public IMvxAsyncCommand<Friend> EditFriendCommand
        {
            get
            {
                _editFriendCommand = _editFriendCommand ?? new MvxAsyncCommand<Friend>(async (friend) =>
                {
                    await NavigationService.Navigate<EditFriendViewModel, Friend>(friend);
                });

                return _editFriendCommand;
            }
        }
        #endregion

        #region Overrides
        public override void Prepare(object parameter) { }

        /// <summary>
        /// Loading here, not in Prepare, also refreshes the list when the user comes back from
        /// editing or inviting.
        /// </summary>
        public async override void ViewAppeared()
        {
            base.ViewAppeared();
            try
            {
                IsBusy = true;

                await LoadFriends();
            }
            finally
            {
                // The finally block clears the busy flag even when the load throws, so the busy
                // indicator cannot stay on.
                IsBusy = false;
            }
        }
        #endregion

        #region helper methods
        public async Task LoadFriends()
        {
            // The result replaces the list as it is, so the bound value is whatever the model
            // returns.
            Friends = await _moneyModel.GetFriends();
        }
        #endregion
    }
}
