using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What AccountTransferDateRequest holds, as the screens read it.
    /// </summary>
    public interface IAccountTransferRequest
    {
        long FromAccountId { get; set; }
        long ToAccountId { get; set; }
        decimal Amount { get; set; }
        SchedulingInfo SchedulingInfo { get; set; }
    }
}
