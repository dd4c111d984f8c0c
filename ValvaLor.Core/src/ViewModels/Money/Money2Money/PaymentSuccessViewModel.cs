/*
 * Shows the confirmation after a friend payment, built from the SendMoneySettings received as the
 * navigation parameter. The two labels fill localized templates with the formatted amount and the
 * destination name. The home command asks navigation to drop the send-money page before closing
 * this one.
 */
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class PaymentSuccessViewModel : BaseViewModel<SendMoneySettings>
    {
        private SendMoneySettings _sendMoneySettings;
        private IMvxAsyncCommand _homeCommand;

        protected override string CaptureId => string.Empty;

        public SendMoneySettings SendMoneySettings
        {
            get => _sendMoneySettings;
            set => SetProperty(ref _sendMoneySettings, value);
        }

        /// <summary>
        /// Computed on each read; replacing SendMoneySettings does not notify bindings of this
        /// label.
        /// </summary>
        public string PaymentAmountLabel
        {
            get => string.Format(GetText("PaymentAmount"), SendMoneySettings.Amount.ToMoney());
        }

        public string PaymentSentToLabel
        {
            get => string.Format(GetText("PaymentSentTo"), SendMoneySettings.DestinationName);
        }

        public IMvxAsyncCommand HomeCommand => _homeCommand ?? (_homeCommand =
            new MvxAsyncCommand(async () =>
            {
                // Removing the send-money page first means the close does not land back on it.
                NavigationService.RemovePreviousPage(typeof(SendMoneyViewModel));
                await NavigationService.Close();
            }, 
            null, false));

        public override void Prepare(SendMoneySettings parameter)
        {
            SendMoneySettings = parameter;
        }
    }
}
