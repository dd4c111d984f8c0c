/*
 * Shows the user's friend transfers as a paged, grouped list. The first appearance and each
 * load-more request both go through LoadTransfers, which shows a loading dialog and lets the
 * static PaymentActivityPaginator helper do the paging, with this view model passed in as its
 * state. Disappearing resets that helper's offset for this instance. LoadMoreIsEnabled switches
 * RemainingItemsThreshold between 1 and -1.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using Xamarin.Forms.Extended;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class PaymentActivityViewModel : BaseViewModel, IPaymentActivityPaginator
    {
        private readonly IMoneyModel _moneyModel;
        private readonly IDialogs _userDialogs;
        private IMvxAsyncCommand<FriendTransfer> _transferDetailsCommand;
        private IMvxAsyncCommand _loadMoreCommand;
        protected override string CaptureId => string.Empty;

        private bool _loadMoreIsEnabled = true;

        public PaymentActivityViewModel(IMoneyModel moneyModel,
                                        IDialogs userDialogs)
            : base()
        {
            _moneyModel = moneyModel;
            _userDialogs = userDialogs;
            Transfers = new InfiniteScrollCollection<FriendTransfersGroup>();
        }

        public InfiniteScrollCollection<FriendTransfersGroup> Transfers { get; set; }

        public int RemainingItemsThreshold => LoadMoreIsEnabled ? 1 : -1;

        public bool LoadMoreIsEnabled
        {
            get => _loadMoreIsEnabled;
            set
            {
                SetProperty(ref _loadMoreIsEnabled, value);

                //If reached the end of the loaded items we dont need to fire RaisePropertyChanged (more than what we need to)
                if (!_loadMoreIsEnabled)
                    RaisePropertyChanged(nameof(RemainingItemsThreshold));
            }
        }

        public IMvxAsyncCommand<FriendTransfer> TransferDetailsCommand =>
            _transferDetailsCommand ?? (_transferDetailsCommand = new MvxAsyncCommand<FriendTransfer>(
                async friendTransfer =>
                {
                    // A null parameter is ignored rather than passed to the details screen.
                    if (friendTransfer == null) return;
                    await NavigationService.Navigate<FriendTransferDetailsViewModel, FriendTransfer>(friendTransfer);
                }, null, false));

        public IMvxAsyncCommand LoadMoreCommand => _loadMoreCommand ?? (_loadMoreCommand = new MvxAsyncCommand(async () =>
        {
            // Passes its own name explicitly, so LoadTransfers treats this as a follow-up page
            // rather than the first.
            await LoadTransfers(nameof(LoadMoreCommand));
        },
        null, false));

        public override async Task OnFirstAppeared()
        {
            await base.OnFirstAppeared();
            // No argument is passed here, so CallerMemberName fills in OnFirstAppeared and
            // isFirstCall becomes true.
            await LoadTransfers();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            PaymentActivityPaginator.ResetOffset(this);
        }

        private async Task LoadTransfers([CallerMemberName] string callerMemberName = "")
        {
            _userDialogs.ShowLoading();

            try
            {
                var isFirstCall = callerMemberName.Equals(nameof(OnFirstAppeared));
                await PaymentActivityPaginator.LoadTransfers(this, _moneyModel, isFirstCall);
                // Raised after the helper finishes so bindings re-read Transfers. If the helper
                // fails, this is skipped, the dialog still closes in finally, and the exception
                // reaches the caller.
                RaisePropertyChanged(nameof(Transfers));
            }
            finally
            {

                _userDialogs.HideLoading();
            }
        }
    }
}
