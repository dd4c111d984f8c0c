/*
 * Loan data for an account: original amount, interest rate and ported device info.
 */
namespace ValvaLor.Api.Models
{
    public class ByodLoan
    {
        public long AccountId { get; set; }

        public decimal OriginalLoanAmount { get; set; }

        public decimal InterestRate { get; set; }

        public PortedDeviceInfo PortedDeviceInfo { get; set; }
    }
}
