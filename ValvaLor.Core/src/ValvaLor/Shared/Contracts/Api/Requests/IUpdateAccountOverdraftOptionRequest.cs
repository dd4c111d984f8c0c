using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Dashboard;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What UpdateAccountOverdraftOptionRequest holds, as the screens read it.
    /// </summary>
    public interface IUpdateAccountOverdraftOptionRequest
    {
        long AccountId { get; set; }
        int AccountTypeId { get; set; }
        bool OverdraftProtection { get; set; }
    }
}
