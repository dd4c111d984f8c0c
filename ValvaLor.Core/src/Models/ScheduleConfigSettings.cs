/*
 * Holds the date, time, payee, frequency, notes and loan flags of a schedule being set up. Reset
 * restores a one-time schedule starting at a given date.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using System;
using System.Collections.Generic;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Models
{
    public class ScheduleConfigSettings : IScheduleConfigSettings
    {
        private readonly WorkFlowHelper _workflowHelper;
        
        public ScheduleConfigSettings()
        {
            _workflowHelper = new WorkFlowHelper();
            // New instances start with the DDA account type. Reset never touches AccountType, so
            // it keeps whatever value was last assigned.
            AccountType = ScheduleConfgAccountType.DDA;
        }
        
        public ScheduleConfgAccountType AccountType { get; set; }
        public DateTime? EarliestDate { get; set; }
        public DateTime? ScheduleDate { get; set; }
        public DateTime ScheduleTime { get; set; }
        public Payee SchedulePayee { get; set; }
        public string ScheduleNotes { get; set; }
        public IEnumerable<DateTime> Holidays { get; set; }
        public Frequency ScheduleFrequency { get; set; }
        public bool Selected { get; set; }
        public Type CallingViewModel { get; set; }
        public DateTime? LoanNextPaymentDate { get; set; }
        public bool OneTimeLoanPaymentAccessible { get; set; }
        public bool IsLoanPayment { get; set; } = false;

        /// <summary>
        /// Makes the given date both the chosen and the earliest date, sets the frequency to Once,
        /// sets ScheduleTime to MinValue, and clears notes, payee, caller, selection and both loan
        /// flags. Holidays, AccountType and LoanNextPaymentDate are left as they were.
        /// </summary>
        public void Reset(DateTime initScheduleDate)
        {
            ScheduleDate = initScheduleDate;
            EarliestDate = initScheduleDate;
            ScheduleFrequency = Frequency.Once;
            ScheduleNotes = "";
            Selected = false;
            ScheduleTime = DateTime.MinValue;
            SchedulePayee = null;
            CallingViewModel = null;
            IsLoanPayment = false;
            OneTimeLoanPaymentAccessible = false;
        }
    }
}
