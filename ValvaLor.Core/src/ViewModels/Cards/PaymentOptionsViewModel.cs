/*
 * Offers auto-pay or one-time payments. Prepare keeps the incoming model and sets the two offer
 * flags from its wallet eligibility. Each command stamps its payment type on that same model and
 * navigates to the payment method screen with it, so the next screen sees the type chosen here.
 */
using ValvaLor.Core.Models.Cards;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class PaymentOptionsViewModel : BaseViewModel<SelectAPaymentMethodModel>
    {
        private bool _isAutoPayOffer;

        private bool _isWalletOffer;

        private IMvxAsyncCommand _autoPayCommand;

        private IMvxAsyncCommand _oneTimePaymentsCommand;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Read by both commands, so they rely on Prepare having run first.
        /// </summary>
        public SelectAPaymentMethodModel _selectAPaymentMethodModel { get; set; }

        public bool IsAutoPayOffer
        {
            get => _isAutoPayOffer;
            set => SetProperty(ref _isAutoPayOffer, value);
        }

        public bool IsWalletOffer
        {
            get => _isWalletOffer;
            set => SetProperty(ref _isWalletOffer, value);
        }

        public IMvxAsyncCommand AutoPayCommand => _autoPayCommand ??= new MvxAsyncCommand(async () => {
            // Plain assignment replaces any type flags already on the model rather than adding to
            // them.
            _selectAPaymentMethodModel.PaymentSelectionType = PaymentSelectionType.AutoPay;
            await NavigationService.Navigate<SelectAPaymentViewModel, SelectAPaymentMethodModel>(_selectAPaymentMethodModel);
        });

        public IMvxAsyncCommand OneTimePaymentsCommand => _oneTimePaymentsCommand ??= new MvxAsyncCommand(async () => {
            _selectAPaymentMethodModel.PaymentSelectionType = PaymentSelectionType.OneTimePayments;
            await NavigationService.Navigate<SelectAPaymentViewModel, SelectAPaymentMethodModel>(_selectAPaymentMethodModel);
        });

        public override void Prepare(SelectAPaymentMethodModel parameter)
        {
            _selectAPaymentMethodModel = parameter;
            // Backing fields are set directly, so no property change notifications are raised
            // here. The wallet flag is true when any one of the auto-pay, wallet ACH or wallet
            // card offers is set.
            _isAutoPayOffer = _selectAPaymentMethodModel.WalletEligibility.IsAutoPayOffer;
            _isWalletOffer = _selectAPaymentMethodModel.WalletEligibility.IsAutoPayOffer || _selectAPaymentMethodModel.WalletEligibility.IsWalletAchOffer || _selectAPaymentMethodModel.WalletEligibility.IsWalletCardOffer;
        }
    }
}
