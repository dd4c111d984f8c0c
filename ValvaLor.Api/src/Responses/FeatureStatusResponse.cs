/*
 * Wraps a sequence of FeatureStatus entries in a single response.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class FeatureStatusResponse : ResponseBase, IResponseBase
    {
        public IEnumerable<FeatureStatus> FeatureStatusList { get; set; }
    }
}
