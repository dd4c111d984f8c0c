/*
 * Declares the texts for a cancel-payment success screen, plus the view model types it came from
 * and goes to next.
 */
using System;

namespace ValvaLor.Shared.Contracts.Data
{
    public interface ICancelPaymentSuccessSettings
    {
        string Title { get; set; }

        string Heading { get; set; }

        string TransactionDescription1 { get; set; }

        string ReturnButtonText { get; set; }

        Type CallingViewModel { get; set; }

        Type NavigateToViewModel { get; set; }
    }
}
