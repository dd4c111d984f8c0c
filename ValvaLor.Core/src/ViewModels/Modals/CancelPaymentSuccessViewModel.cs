/*
 * Backs the confirmation shown after a payment is cancelled. Prepare stores the caller's settings
 * and title. Returning, by button or by back, sets IPaymentService.RefreshPayments, asks
 * navigation to remove the previous page for the settings' CallingViewModel, and closes this
 * modal.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class CancelPaymentSuccessViewModel: BaseViewModel<ICancelPaymentSuccessSettings>
    {
        private readonly IPaymentService _paymentService;

        private ICancelPaymentSuccessSettings _cancelPaymentSuccessSettings = new CancelPaymentSuccessSettings();

        protected override string CaptureId => string.Empty;
        
        public ICancelPaymentSuccessSettings CancelPaymentSuccessSettings
        {
            get => _cancelPaymentSuccessSettings;
            set
            {
                SetProperty(ref _cancelPaymentSuccessSettings, value);
                RaisePropertyChanged(nameof(ReturnButtonText));
            }
        }

        public CancelPaymentSuccessViewModel(IPaymentService paymentService) : base()
        {
            _paymentService = paymentService;
        }

        /// <summary>
        /// Falls back to the localized ReturnButton text when the settings, or their
        /// ReturnButtonText, are null; the settings setter re-announces it.
        /// </summary>
        public string ReturnButtonText => CancelPaymentSuccessSettings?.ReturnButtonText ?? GetText("ReturnButton");

        public override void Prepare(ICancelPaymentSuccessSettings parameter)
        {
            CancelPaymentSuccessSettings = parameter;
            // Reads back through the property, so a null parameter throws here.
            Title = CancelPaymentSuccessSettings.Title;
        }

        /// <summary>
        /// Back does exactly what the return button does.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => ReturnCommand;
        private IMvxAsyncCommand _returnCommand;
        public IMvxAsyncCommand ReturnCommand => _returnCommand ??= new MvxAsyncCommand(async () =>
        {
            _paymentService.RefreshPayments = true;
            NavigationService.RemovePreviousPage(_cancelPaymentSuccessSettings.CallingViewModel);
            await NavigationService.Close();
        });
    }
}
