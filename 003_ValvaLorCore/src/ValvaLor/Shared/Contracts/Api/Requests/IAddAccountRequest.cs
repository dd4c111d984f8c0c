using ValvaLor.Api.Requests;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What AddAccountRequest holds, as the screens read it.
    /// </summary>
    public interface IAddAccountRequest
    {
        string AssignedName { get; set; }
        short AccountTypeId { get; set; }
        string RoutingNumber { get; set; }
        string AccountNumber { get; set; }
    }
}
