/*
 * Response holding check transaction summaries. Results is declared by interface, so its attribute
 * hands JSON conversion to ConcreteConverter, set up with the concrete
 * IEnumerable<CheckTransactionSummary> type.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;
using System.Collections.Generic;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using Newtonsoft.Json;

namespace ValvaLor.Core.Responses
{
    public class ChecksSummaryResponse : ResponseBase, IChecksSummaryResponse
    {
        [JsonConverter(typeof(ConcreteConverter<IEnumerable<CheckTransactionSummary>>))]
        public IEnumerable<ICheckTransactionSummary> Results { get; set; }
    }
}
