/*
 * Holds one Xamarin.Forms FormattedString, so the step text can mix styled spans.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Models.Loans
{
    public class LoanSetupDepositPayCheckingModel
    {
        public FormattedString StepOneText { get; set; }
    }
}
