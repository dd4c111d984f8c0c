using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models
{
    public class AccountTransferDateRequest : IAccountTransferRequest
    {
        public long FromAccountId { get; set; }
        public long ToAccountId { get; set; }
        public decimal Amount { get; set; }
        public ISchedulingInfo SchedulingInfo { get; set; }
    }
}
