/*
 * Identifies a loan payment schedule by its string id, together with its funding and loan account
 * ids.
 */
namespace ValvaLor.Api.Requests
{
    public class CancelLoanPaymentScheduleRequest
    {
        public string ScheduleId { get; set; }

        public long FromAccountId { get; set; }

        public long LoanAccountId { get; set; }

    }
}
