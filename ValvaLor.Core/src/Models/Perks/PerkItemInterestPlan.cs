/*
 * Interest-plan perk that reads plan numbers, rates, deposit totals and card transaction counts
 * from Values. Each is parsed on every read, with 0 as the fallback. The qualifying transactions
 * arrive as a JSON array string under the "qualifyingCardTransactions" key and are deserialized
 * into PerkQualifyingTransaction objects; the result is null when the entry is absent or
 * malformed.
 */
using System.Collections.Generic;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkItemInterestPlan : PerkItem
    {
        public const string PerkName = "talvozo.perks.interest.plan";

        public PerkItemInterestPlan(ILogService logService)
            : base(logService)
        {
        }

        /// <summary>
        /// Must name every value property, or bindings miss updates when Values is replaced.
        /// </summary>
        protected override void RaiseValuesPropertyChanged()
        {
            RaisePropertyChanged(nameof(InterestEarnedToDate));
            RaisePropertyChanged(nameof(CurrentInterestPlan));
            RaisePropertyChanged(nameof(CurrentMonthDepositTotal));
            RaisePropertyChanged(nameof(QualifyingDepositThreshold));
            RaisePropertyChanged(nameof(RemainingDepositAmount));
            RaisePropertyChanged(nameof(CurrentQualifyingCardTransactions));
            RaisePropertyChanged(nameof(QualifyingCardTransactionsRemaining));
            RaisePropertyChanged(nameof(QualifyingTransactions));
            RaisePropertyChanged(nameof(BaseInterestPlan));
            RaisePropertyChanged(nameof(BaseInterestRate));
            RaisePropertyChanged(nameof(PremiumInterestPlan));
            RaisePropertyChanged(nameof(PremiumInterestRate));
            RaisePropertyChanged(nameof(CurrentInterestRate));
        }

        public decimal InterestEarnedToDate
        {
            get => GetPerkItemValueDecimal("interestEarnedToDate");
        }

        /// <summary>
        /// Plan identifiers are integers, so text such as "2.0" fails int parsing and reads as 0.
        /// </summary>
        public int CurrentInterestPlan
        {
            get => GetPerkItemValueInt("currentInterestPlan");
        }

        public decimal CurrentMonthDepositTotal
        {
            get => GetPerkItemValueDecimal("currentMonthDepositTotal");
        }

        public decimal QualifyingDepositThreshold
        {
            get => GetPerkItemValueDecimal("qualifyingDepositThreshold");
        }

        /// <summary>
        /// Taken as sent, not computed as QualifyingDepositThreshold minus
        /// CurrentMonthDepositTotal.
        /// </summary>
        public decimal RemainingDepositAmount
        {
            get => GetPerkItemValueDecimal("remainingDepositAmount");
        }

        /// <summary>
        /// Read from its own key, not counted from QualifyingTransactions.
        /// </summary>
        public int CurrentQualifyingCardTransactions
        {
            get => GetPerkItemValueInt("currentQualifyingCardTransactions");
        }

        public int QualifyingCardTransactionsRemaining
        {
            get => GetPerkItemValueInt("qualifyingCardTransactionsRemaining");
        }

        public List<PerkQualifyingTransaction> QualifyingTransactions
        {
            // Deserializes again on each read, so every access returns a new list and repeats any
            // error log.
            get => GetPerkItemValueList<PerkQualifyingTransaction>("qualifyingCardTransactions");
        }

        public int BaseInterestPlan
        {
            get => GetPerkItemValueInt("baseInterestPlan");
        }

        public decimal BaseInterestRate
        {
            get => GetPerkItemValueDecimal("baseInterestRate");
        }

        public int PremiumInterestPlan
        {
            get => GetPerkItemValueInt("premiumInterestPlan");
        }

        public decimal PremiumInterestRate
        {
            get => GetPerkItemValueDecimal("premiumInterestRate");
        }

        public decimal CurrentInterestRate
        {
            // Read directly, not chosen from BaseInterestRate or PremiumInterestRate by
            // CurrentInterestPlan.
            get => GetPerkItemValueDecimal("currentInterestRate");
        }
    }
}
