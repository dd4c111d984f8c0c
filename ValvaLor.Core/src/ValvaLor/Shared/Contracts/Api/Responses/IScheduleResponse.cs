/*
 * Declares the transfer schedule the screens read: the earliest start dates by kind, the holidays,
 * and an optional external transfer daily limit.
 */
using System.Collections.Generic;
using System;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Responses;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What ScheduleResponse holds, as the screens read it.
    /// </summary>
    public interface IScheduleResponse
    {
        DateTime InternalTransferStartDate { get; set; }
        DateTime ExternalTransferStartDate { get; set; }
        DateTime PaymentStartDate { get; set; }
        IEnumerable<DateTime> Holidays { get; set; }
        /// <summary>
        /// Null when no daily limit is sent.
        /// </summary>
        decimal? ExternalTransferDailyLimit { get; set; }
    }
}
