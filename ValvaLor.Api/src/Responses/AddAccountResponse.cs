/*
 * Result of adding an account: the status as both an id and text, plus a flag to bypass trial
 * deposits.
 */
namespace ValvaLor.Api.Responses
{
    public class AddAccountResponse : ResponseBase, IResponseBase
    {
        public int AccountStatusId { get; set; }
        public string AccountStatus { get; set; }
        public bool BypassTrialDeposits { get; set; }
    }
}
