using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What Statement holds, as the screens read it.
    /// </summary>
    public interface IStatement
    {
        long AccountNumber { get; set; }
        DateTime Date { get; set; }
        string DocumentLink { get; set; }
    }
}
