/*
 * Describes a transfer of an amount from one account id to another, with scheduling details
 * attached.
 */
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class AccountTransferRequest
    {
        public Int64 FromAccountId { get; set; }

        public Int64 ToAccountId { get; set; }

        public decimal Amount { get; set; }

        public SchedulingInfo SchedulingInfo { get; set; }

    }
}
