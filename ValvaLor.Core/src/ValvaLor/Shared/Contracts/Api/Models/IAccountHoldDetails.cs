using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What AccountHoldDetailsModel holds, as the screens read it.
    /// </summary>
    public interface IAccountHoldDetails
    {
        string Id { get; set; }
        DateTime? ExpirationDate { get; set; }
    }
}
