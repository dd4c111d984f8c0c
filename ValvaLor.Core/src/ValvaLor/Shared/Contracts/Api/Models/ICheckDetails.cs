using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What CheckDetailsModel holds, as the screens read it.
    /// </summary>
    public interface ICheckDetails
    {
        long? Number { get; set; }
    }
}
