using System.Collections.Generic;
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class FeatureStatusResponse : ResponseBase, IFeatureStatusResponse
    {
        public IEnumerable<IFeatureStatus> FeatureStatusList { get; set; }
    }
}
