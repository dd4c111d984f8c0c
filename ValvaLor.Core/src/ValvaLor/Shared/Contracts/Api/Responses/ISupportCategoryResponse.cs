using System.Collections.Generic;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models.Support;
using ValvaLor.Core.Responses;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What SupportCategoryResponse holds, as the screens read it.
    /// </summary>
    public interface ISupportCategoryResponse
    {
        IEnumerable<string> Results { get; set; }
    }
}
