/*
 * Adds a list of Faq entries to the fields inherited from ResponseBase.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using ValvaLor.Core.Responses;
using ValvaLor.Api.Responses;
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Support {
    public class SupportFaqResponse : ResponseBase, ISupportFaqResponse {
        public IEnumerable<Faq> Results { get; set; }
    }
}
