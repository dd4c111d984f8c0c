/*
 * Scheduling data: the start dates for internal and external transfers and for payments, a holiday
 * list and a nullable external transfer daily limit.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Api.Responses
{
    public class ScheduleResponse : ResponseBase
    {
        public DateTime InternalTransferStartDate { get; set; }
        public DateTime ExternalTransferStartDate { get; set; }
        public DateTime PaymentStartDate { get; set; }
        public IEnumerable<DateTime> Holidays { get; set; }
        /// <summary>
        /// Both loan payment flags default to true, so they stay true when the JSON omits them.
        /// </summary>
        public bool OneTimeLoanPaymentAccessible { get; set; } = true;
        public bool LoanPaymentAccessible { get; set; } = true;
        public decimal? ExternalTransferDailyLimit { get; set; }
    }
}
