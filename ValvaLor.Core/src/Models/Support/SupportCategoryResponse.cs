/*
 * Adds a list of support category names to the fields inherited from ResponseBase.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using ValvaLor.Core.Responses;
using ValvaLor.Api.Responses;
using System.Collections.Generic;

namespace ValvaLor.Core.Models.Support
{
    public class SupportCategoryResponse : ResponseBase, ISupportCategoryResponse
    {
        public IEnumerable<string> Results { get; set; }
    }
}
