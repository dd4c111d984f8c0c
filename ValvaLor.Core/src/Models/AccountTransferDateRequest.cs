/*
 * Describes an account transfer: source and destination account ids, the amount, and the
 * scheduling information that sets when it runs.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models
{
    public class AccountTransferDateRequest : IAccountTransferRequest
    {
        public long FromAccountId { get; set; }
        public long ToAccountId { get; set; }
        public decimal Amount { get; set; }
        public SchedulingInfo SchedulingInfo { get; set; }
    }
}
