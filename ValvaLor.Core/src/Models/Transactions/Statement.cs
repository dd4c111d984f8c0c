/*
 * Names one account statement by account number (a long), date and document link.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;
using System;

namespace ValvaLor.Core.Models.Transactions
{
    public class Statement : IStatement
    {
        public long AccountNumber { get; set; }
        public DateTime Date { get; set; }
        public string DocumentLink { get; set; }
    }
}
