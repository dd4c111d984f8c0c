/*
 * Two deposit amounts entered for the account with this id.
 */
namespace ValvaLor.Api.Requests
{
    public class MicroDepositRequest
    {
        public long AccountId { get; set; }
        public decimal Deposit1 { get; set; }
        public decimal Deposit2 { get; set; }
    }
}
