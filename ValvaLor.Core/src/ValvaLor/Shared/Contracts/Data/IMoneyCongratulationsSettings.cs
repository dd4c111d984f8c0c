/*
 * Declares what a money success screen shows: title, heading, amount, up to four description lines
 * and a return button. It also holds the view model types it came from and navigates to, and a
 * flag for the check-deposit case.
 */
using System;

namespace ValvaLor.Shared.Contracts.Data
{
    public interface IMoneyCongratulationsSettings
    {
        string Title { get; set; }

        string Heading { get; set; }

        decimal Amount { get; set; }

        string TransactionDescription1 { get; set; }

        string TransactionDescription2 { get; set; }

        string TransactionDescription3 { get; set; }

        string TransactionDescription4 { get; set; }

        string ReturnButtonText { get; set; }
        Type CallingViewModel { get; set; }
        Type NavigateToViewModel { get; set; }
        bool IsRDC { get; set; }
    }
}
