/*
 * Lets the user choose a checking account or a debit card for the payment. Prepare fills the
 * last-four digits and picks a text set by payment type and offer. The option command records the
 * choice, which enables or disables Continue. Continue logs the choice, sets the matching flag on
 * the shared model and navigates to the confirmation screen with that same model. Checking is
 * preselected unless the one-time wallet card branch applies.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Cards;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class SelectAPaymentViewModel : BaseViewModel<SelectAPaymentMethodModel>
    {
        private SelectAPaymentMethodModel _selectAPaymentMethodModel;
        private string _accountName;
        private string _accountLastFourNumber;
        private string _cardLastFourNumber;
        private IMvxAsyncCommand _continueCommand;
        /// <summary>
        /// Defaults to checking, and the debit card branch of FillAccountCardInfo switches it; null
        /// disables Continue.
        /// </summary>
        private PaymentMethodSelectionState? _paymentMethodSelectionStateStatus = PaymentMethodSelectionState.CheckingAccount;

        protected override string CaptureId => string.Empty;

        public string HeadingLabel { get; set; }

        public string DescriptionLabel { get; set; }

        /// <summary>
        /// The localized text is a format string that takes the last four digits, and null digits
        /// format as empty. The label is rebuilt on every read, with no change notification.
        /// </summary>
        public string CheckingAccountLabel => string.Format(GetText("CheckingAccountLabel"), _accountLastFourNumber);

        public string DebitCardLabel => string.Format(GetText("DebitCardLabel"), _cardLastFourNumber);

        /// <summary>
        /// Starts empty because the prepaid card branch never sets it; DebitCardDetail, by
        /// contrast, stays null if no branch matches.
        /// </summary>
        public string CheckingAccountDetail { get; set; } = string.Empty;

        public string DebitCardDetail { get; set; }

        /// <summary>
        /// Checking applies when auto-pay is offered, or for one-time payments with the wallet ACH
        /// offer.
        /// </summary>
        public bool AchApply => _selectAPaymentMethodModel.WalletEligibility.IsAutoPayOffer || (_selectAPaymentMethodModel.IsOneTimePayments && _selectAPaymentMethodModel.WalletEligibility.IsWalletAchOffer);

        /// <summary>
        /// A new command is built on each read, unlike the cached commands; it only stores the
        /// option, and the setter then refreshes Continue.
        /// </summary>
        public IMvxCommand<PaymentMethodSelectionState> OptionSelectedCommand => new MvxCommand<PaymentMethodSelectionState>(option => PaymentMethodSelectionStateStatus = option);

        public IMvxAsyncCommand ContinueCommand => _continueCommand ??= new MvxAsyncCommand(
            async () => 
            {
                // Logged before navigating, with the option's enum name as the value.
                LogCommand("mycard.selectAPayment", JsonConvert.SerializeObject(new { SelectAPaymentMethod = PaymentMethodSelectionStateStatus.ToString() }), FunctionalLoggingEventType.clicked);
                // Only these two options navigate; any other value does nothing beyond the log
                // entry.
                switch (PaymentMethodSelectionStateStatus)
                {
                    case PaymentMethodSelectionState.CheckingAccount:
                        await CheckingAccountSelected();
                        break;
                    case PaymentMethodSelectionState.DebitCard:
                        await DebitCardSelected();
                        break;
                }

            },
            () => PaymentMethodSelectionStateStatus != null);

        private async Task CheckingAccountSelected()
        {
            // The same model instance is reused, so clearing the other flag keeps checking and
            // debit card exclusive if the user comes back and picks again. Other bits, such as the
            // type set on the previous screen, are kept.
            if (_selectAPaymentMethodModel.IsDebitCard)
            {
                _selectAPaymentMethodModel.PaymentSelectionType &= ~PaymentSelectionType.DebitCard;
            }

            _selectAPaymentMethodModel.PaymentSelectionType |= PaymentSelectionType.Checking;
            await NavigationService.Navigate<ConfirmYourPaymentMethodViewModel, SelectAPaymentMethodModel>(_selectAPaymentMethodModel);
        }

        private async Task DebitCardSelected()
        {
            if (_selectAPaymentMethodModel.IsChecking)
            {
                _selectAPaymentMethodModel.PaymentSelectionType &= ~PaymentSelectionType.Checking;
            }
            
            _selectAPaymentMethodModel.PaymentSelectionType |= PaymentSelectionType.DebitCard;
            await NavigationService.Navigate<ConfirmYourPaymentMethodViewModel, SelectAPaymentMethodModel>(_selectAPaymentMethodModel);
        }

        public override void Prepare(SelectAPaymentMethodModel parameter)
        {
            FillAccountCardInfo(parameter);
        }

        private void FillAccountCardInfo(SelectAPaymentMethodModel selectAPaymentMethodModel)
        {
            _selectAPaymentMethodModel = selectAPaymentMethodModel;
            // Card and Account must be non-null on the incoming model.
            _cardLastFourNumber = selectAPaymentMethodModel.Card.CardLastFourNumber;
            // Padding to 8 keeps the substring in range for short numbers, e.g. "123" becomes
            // "00000123" and shows "0123". A null account number stays null and leaves the
            // last four digits null.
            var accountNumber = selectAPaymentMethodModel.Account.AccountNumber?.PadLeft(8, '0');
            _accountLastFourNumber = accountNumber?.Substring(accountNumber.Length - 4);
            // Auto-pay is tested first. The two middle branches set the same texts, and if no
            // branch matches, the heading and description stay null.
            if (_selectAPaymentMethodModel.IsAutoPay)
            {
                HeadingLabel = GetText("AutoPayHeadingLabel");
                DescriptionLabel = GetText("AutoPayDescriptionLabel");
                CheckingAccountDetail = GetText("AutoPayCheckingAccountDetail");
                DebitCardDetail = GetText("AutoPayDebitCardDetail");
            }
            else if(_selectAPaymentMethodModel.IsOneTimePaymentsAndIsAutoPayOffer)
            {
                HeadingLabel = GetText("OneTimePaymentsHeadingLabel");
                DescriptionLabel = GetText("OneTimePaymentsNotPrepaidDescriptionLabel");
                CheckingAccountDetail = GetText("OneTimePaymentsCheckingAccountDetail");
                DebitCardDetail = GetText("OneTimePaymentsDebitCardDetail");
            }
            else if(_selectAPaymentMethodModel.IsOneTimePaymentsAndIsWalletAchOffer)
            {
                HeadingLabel = GetText("OneTimePaymentsHeadingLabel");
                DescriptionLabel = GetText("OneTimePaymentsNotPrepaidDescriptionLabel");
                CheckingAccountDetail = GetText("OneTimePaymentsCheckingAccountDetail");
                DebitCardDetail = GetText("OneTimePaymentsDebitCardDetail");
            }
            else if (_selectAPaymentMethodModel.IsOneTimePaymentsAndIsWalletCardOffer)
            {
                HeadingLabel = GetText("OneTimePaymentsHeadingLabel");
                DescriptionLabel = GetText("OneTimePaymentsPrepaidDescriptionLabel");
                DebitCardDetail = GetText("OneTimePaymentsDebitCardDetail");
                // Written to the field directly, so no change notification or Continue refresh
                // happens here.
                _paymentMethodSelectionStateStatus = PaymentMethodSelectionState.DebitCard;
            }
        }

        public PaymentMethodSelectionState? PaymentMethodSelectionStateStatus 
        {
            get => _paymentMethodSelectionStateStatus;
            set 
            {
                // SetProperty returns true only on a real change, so Continue is re-evaluated only
                // then; reading ContinueCommand creates it if needed.
                if (SetProperty(ref _paymentMethodSelectionStateStatus, value))
                    ContinueCommand.RaiseCanExecuteChanged();
            }
        }
    }
}
