/*
 * Declares the scheduling state for a payment: account kind, frequency, date and time, holidays,
 * payee and notes. It also holds loan payment details, and Reset takes a starting schedule date.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Enums;

namespace ValvaLor.Shared.Contracts.Data
{
    /// <summary>
    /// DDA is zero, so an unset AccountType reads as DDA.
    /// </summary>
    public enum ScheduleConfgAccountType
    {
        // DDA Account (Bank Account)
        DDA,
        // Loan Payment (for current card or new Payee)
        Loan
    }

    public interface IScheduleConfigSettings
    {
        // 'DDA' or 'Loan'
        ScheduleConfgAccountType AccountType { get; set; }

        Frequency ScheduleFrequency { get; set; }

        /// <summary>
        /// Nullable, so an unset earliest date differs from a set one; ScheduleTime, not nullable,
        /// always holds a value.
        /// </summary>
        DateTime? EarliestDate { get; set; }

        DateTime? ScheduleDate { get; set; }

        DateTime ScheduleTime { get; set; }

        IEnumerable<DateTime> Holidays { get; set; }

        Payee SchedulePayee { get; set; }

        string ScheduleNotes { get; set; }

        bool Selected { get; set; }

        void Reset(DateTime initScheduleDate);

        Type CallingViewModel { get; set; }

        bool IsLoanPayment { get; set; }

        DateTime? LoanNextPaymentDate { get; set; }

        bool OneTimeLoanPaymentAccessible { get; set; }
    }
}
