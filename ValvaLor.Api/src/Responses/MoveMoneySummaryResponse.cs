/*
 * One page of MoveMoneyItem entries, with the total item count and the limit and offset that
 * selected the page.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class MoveMoneySummaryResponse : ResponseBase
    {
        public IEnumerable<MoveMoneyItem> List { get; set; }
        public int TotalItems { get; set; }
        public int Limit { get; set; }
        public int Offset { get; set; }
    }
}
