/*
 * Identifies an account hold by a string id. Its expiration date is nullable.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;
using System;

namespace ValvaLor.Core.Models.Transactions
{
    public class AccountHoldDetailsModel : IAccountHoldDetails
    {
        public string Id { get; set; }
        public DateTime? ExpirationDate { get; set; }

    }
}
