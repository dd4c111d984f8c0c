/*
 * Settings for a cancel-payment success screen. They hold display texts and the view model types
 * of the caller and of the navigation target.
 */
using System;
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class CancelPaymentSuccessSettings : ICancelPaymentSuccessSettings
    {
        public string Title { get; set; }
        public string Heading { get; set; }
        public string TransactionDescription1 { get; set; }
        public Type CallingViewModel { get; set; }
        public Type NavigateToViewModel { get; set; }
        public string ReturnButtonText { get; set; }
    }
}
