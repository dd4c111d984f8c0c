/*
 * Settings for a congratulations screen after a money transaction. They hold the title, heading,
 * amount, four description lines, the calling and target view model types, the return button text
 * and an IsRDC flag.
 */
using System;
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class MoneyCongratulationsSettings : IMoneyCongratulationsSettings
    {
        public string Title { get; set; }
        public string Heading { get; set; }
        public decimal Amount { get; set; }
        public string TransactionDescription1 { get; set; }
        public string TransactionDescription2 { get; set; }
        public string TransactionDescription3 { get; set; }
        public string TransactionDescription4 { get; set; }
        public Type CallingViewModel { get; set; }
        public Type NavigateToViewModel { get; set; }
        public string ReturnButtonText { get; set; }
        public bool IsRDC { get; set; }
    }
}
