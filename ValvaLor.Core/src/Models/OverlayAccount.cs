/*
 * Carries a loan together with an account and a savings account as one payload.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class OverlayAccount
    {
        public Loan Loan { get; set; }
        public Account Account { get; set; }
        public Account Savings { get; set; }
    }
}
