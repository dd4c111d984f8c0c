/*
 * Returns the list of feature statuses along with the status fields inherited from ResponseBase.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class FeatureStatusResponse : ResponseBase, IFeatureStatusResponse
    {
        public IEnumerable<IFeatureStatus> FeatureStatusList { get; set; }
    }
}
