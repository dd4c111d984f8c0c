/*
 * Drives the money-to-friends home screen: each command opens one part of the feature, and every
 * appearance refreshes the friend-request count and whether any friends exist. The constructor
 * resets the injected transfer-in settings, whose source filter and verified-only flag
 * AnotherServiceCommand later reads to pick a funding account. Loading dialogs bracket the account
 * lookup and the appearance refresh. OnNavigated asks the navigation service to drop the
 * get-started page, and an invitation form directly behind, from the pages behind this one.
 */
using System.Linq;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class M2MDashboardViewModel : BaseViewModel
    {
        /// <summary>
        /// Created here rather than injected; it supplies the filtered account list for
        /// AnotherServiceCommand.
        /// </summary>
        private readonly WorkFlowHelper _workflowHelper;

        private readonly MoveMoneyTransferInSettings _moveMoneyTransferInSettings;
        private readonly IAccountModel _accountModel;
        private readonly IMoneyModel _moneyModel;
        private readonly IDialogs _dialogs;
        private IMvxAsyncCommand _infoCommand;
        private IMvxAsyncCommand _sendMoneyCommand;
        private IMvxAsyncCommand _inviteFriendsCommand;
        private IMvxAsyncCommand _manageFriendsCommand;
        private IMvxAsyncCommand _paymentActivityCommand;
        private IMvxAsyncCommand _anotherServiceCommand;
        private bool _showFriendRequestDot;
        private int _notificationCount;
        

        protected override string CaptureId => string.Empty;
        public M2MDashboardViewModel(MoveMoneyTransferInSettings moveMoneyTransferInSettings,
                                     IAccountModel accountModel,
                                     IMoneyModel moneyModel,
                                     IDialogs dialogs)
            : base()
        {
            _accountModel = accountModel;
            _workflowHelper = new WorkFlowHelper();
            _moveMoneyTransferInSettings = moveMoneyTransferInSettings;
            // Reset runs once, at construction, so the filter values AnotherServiceCommand reads
            // are those Reset leaves unless something changes them later.
            _moveMoneyTransferInSettings.Reset();
            _moneyModel = moneyModel;
            _dialogs = dialogs;
        }

        public IMvxAsyncCommand InfoCommand
            => _infoCommand ?? (_infoCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<M2MPaymentHelpViewModel>();
            },
           null, false));

        public IMvxAsyncCommand SendMoneyCommand
            => _sendMoneyCommand ?? (_sendMoneyCommand = new MvxAsyncCommand(async () =>
            {
                // The loading dialog covers both the account lookup and the navigation, and is
                // hidden once the navigation has finished or failed.
                _dialogs.ShowLoading();
                try
                {
                    // The primary checking account returned here is passed on as
                    // SendMoneyViewModel's navigation parameter.
                    var primaryChecking = await _accountModel.GetPrimaryCheckingAccount(false);
                    await NavigationService.Navigate<SendMoneyViewModel, Account>(primaryChecking);
                }
                finally
                {
                    _dialogs.HideLoading();
                }
            },
           null, false));

        public IMvxAsyncCommand InviteFriendsCommand
            => _inviteFriendsCommand ?? (_inviteFriendsCommand = new MvxAsyncCommand(async () =>
            {
                // The money model is asked before each invite, so the limit check repeats on every
                // tap. True opens the source chooser; false opens the too-many-requests screen
                // instead.
                if (await _moneyModel.CanInviteFriends())
                    await NavigationService.Navigate<InviteFriendsSourceViewModel>();
                else
                    await NavigationService.Navigate<TooManyFriendRequestsViewModel>();
            },
            null, false));

        public IMvxAsyncCommand ManageFriendsCommand
            => _manageFriendsCommand ?? (_manageFriendsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<ManageFriendsViewModel>();
            },
            null, false));

        public IMvxAsyncCommand PaymentActivityCommand
            => _paymentActivityCommand ?? (_paymentActivityCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<PaymentActivityViewModel>();
            },
            null, false));

        public IMvxAsyncCommand AnotherServiceCommand
            => _anotherServiceCommand ?? (_anotherServiceCommand = new MvxAsyncCommand(async () =>
            {

                // Logged before the account lookup, so it is recorded even if loading the accounts
                // then fails.
                LogCommand("moveMoney.sendMoneyToFriend");

                var internalAccounts =
                    await _workflowHelper.LoadFilteredAccounts(_moveMoneyTransferInSettings.SourceFilterType,
                        _moveMoneyTransferInSettings.SourceVerifiedOnly, _accountModel);
                // When the filter leaves no account, FirstOrDefault yields null, and null is
                // passed on as the transfer view model's parameter.
                var firstInternalAccount = internalAccounts.FirstOrDefault();
                await NavigationService.Navigate<MoveMoneyP2PTransferViewModel, Account>(firstInternalAccount);
            },
            null, false));

        /// <summary>
        /// SetProperty notifies bindings only when the new value differs from the stored one.
        /// </summary>
        public bool ShowFriendRequestDot
        {
            get => _showFriendRequestDot;
            set => SetProperty(ref _showFriendRequestDot, value);
        }
        public int NotificationCount
        {
            get => _notificationCount;
            set => SetProperty(ref _notificationCount, value);
        }

        /// <summary>
        /// Starts true, so sending stays available until the first successful friends lookup says
        /// otherwise.
        /// </summary>
        private bool _allowSendMoney = true;
        public bool AllowSendMoney
        {
            get => _allowSendMoney;
            set => SetProperty(ref _allowSendMoney, value);
        }

        /// <summary>
        /// Async void because it overrides a framework hook; exceptions from the model calls are
        /// caught here, and the loading dialog is hidden either way.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            // Runs on every appearance, not just the first, so the counts also refresh when the
            // user comes back from a child screen.
            _dialogs.ShowLoading();

            try
            {
            //Check if we should show the dot next to "manage friends"
            var friendRequestCount = await _moneyModel.GetNotificationCount();
            // For example, a count of 3 shows the dot and sets NotificationCount to 3; a count of
            // 0 hides the dot.
            ShowFriendRequestDot = friendRequestCount > 0;
            NotificationCount = friendRequestCount;

            var friends = await _moneyModel.GetFriends();
            // A null friends list counts as zero, so AllowSendMoney turns false rather than
            // throwing.
            AllowSendMoney = (friends?.Count() ?? 0) > 0;
            }
            catch
            {
                // The current values stay in place when a model call fails.
            }
            finally
            {
                _dialogs.HideLoading();
            }
        }

        public override void OnNavigated()
        {
            base.OnNavigated();
            // Keeps the get-started onboarding page from sitting behind the dashboard once the
            // user has moved past it.
            NavigationService.RemovePreviousPage(typeof(M2MGetStartedViewModel));
            // An invitation form is removed only when it is the page directly behind this one;
            // other previous pages stay.
            if (NavigationService.IsPreviousPage(out InviteFriendsFormViewModel _))
            {
                NavigationService.RemovePreviousPage(typeof(InviteFriendsFormViewModel));
            }
        }
    }
}
