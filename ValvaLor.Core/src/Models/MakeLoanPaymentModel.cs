/*
 * Alert title and text, together with the Loan, for a loan payment.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class MakeLoanPaymentModel
    {
        public string AlertTitle { get; set; }
        public string AlertText { get; set; }
        public Loan Loan { get; set; }
    }
}
