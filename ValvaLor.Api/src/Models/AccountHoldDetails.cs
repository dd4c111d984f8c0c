/*
 * Identifies a hold by string id, with an optional expiration date.
 */
using System;

namespace ValvaLor.Api.Models
{
    public class AccountHoldDetails
    {
        public string Id { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}
