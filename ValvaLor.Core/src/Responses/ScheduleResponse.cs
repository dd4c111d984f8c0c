/*
 * Returns the earliest start dates for internal transfers, external transfers and payments,
 * together with a list of holiday dates.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using System;
using System.Collections.Generic;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Responses
{
    public class ScheduleResponse : ResponseBase, IScheduleResponse
    {
        public DateTime InternalTransferStartDate { get; set; }

        public DateTime ExternalTransferStartDate { get; set; }

        public DateTime PaymentStartDate { get; set; }

        public IEnumerable<DateTime> Holidays { get; set; }

        /// <summary>
        /// Nullable, so a missing limit can be told apart from a limit of zero.
        /// </summary>
        public decimal? ExternalTransferDailyLimit { get; set; }
    }   
}
