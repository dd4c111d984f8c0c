/*
 * Loan perk that reads its loan figures from Values: the amounts and rate as decimals, the term
 * and remaining payments as integers, and the next payment date as a DateTime. Each getter parses
 * again on every read, so a missing or bad entry shows as 0 or DateTime.MinValue instead of
 * failing.
 */
using System;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkItemByodLoanInterestRate : PerkItem
    {
        public const string PerkName = "talvozo.perks.byod.loan.interest.rate";

        public PerkItemByodLoanInterestRate(ILogService logService)
            : base(logService)
        {
        }

        /// <summary>
        /// Lists every derived property. Any new property must be added here, or bound views will
        /// not refresh when Values changes.
        /// </summary>
        protected override void RaiseValuesPropertyChanged()
        {
            RaisePropertyChanged(nameof(OriginalLoanAmount));
            RaisePropertyChanged(nameof(RemainingLoanBalance));
            RaisePropertyChanged(nameof(InterestRate));
            RaisePropertyChanged(nameof(LoanTerm));
            RaisePropertyChanged(nameof(RemainingPayments));
            RaisePropertyChanged(nameof(NextPaymentAmount));
            RaisePropertyChanged(nameof(NextPaymentDate));
        }

        public decimal OriginalLoanAmount
        {
            get => GetPerkItemValueDecimal("originalLoanAmount");
        }

        public decimal RemainingLoanBalance
        {
            get => GetPerkItemValueDecimal("remainingLoanBalance");
        }

        /// <summary>
        /// Returned exactly as parsed, with no scaling applied.
        /// </summary>
        public decimal InterestRate
        {
            get => GetPerkItemValueDecimal("interestRate");
        }

        public int LoanTerm
        {
            get => GetPerkItemValueInt("loanTerm");
        }

        public int RemainingPayments
        {
            get => GetPerkItemValueInt("remainingPayments");
        }

        public decimal NextPaymentAmount
        {
            get => GetPerkItemValueDecimal("nextPaymentAmount");
        }

        public DateTime NextPaymentDate
        {
            get => GetPerkItemValueDateTime("nextPaymentDate");
        }
    }
}
