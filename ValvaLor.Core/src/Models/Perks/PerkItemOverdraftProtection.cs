/*
 * Overdraft-protection perk that reads the balance, negative-balance day counts, the overdraft
 * threshold and card transaction data from Values. Numbers fall back to 0 when missing or
 * unparsable. The transaction list is deserialized from JSON under "qualifyingCardTransactions"
 * and is null when absent or malformed.
 */
using System.Collections.Generic;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkItemOverdraftProtection : PerkItem
    {
        public const string PerkName = "talvozo.perks.overdraft.protection";

        public PerkItemOverdraftProtection(ILogService logService)
            : base(logService)
        {
        }

        /// <summary>
        /// Keep this list in step with the properties below so that each one refreshes when Values
        /// changes.
        /// </summary>
        protected override void RaiseValuesPropertyChanged()
        {
            RaisePropertyChanged(nameof(AccountBalance));
            RaisePropertyChanged(nameof(NegativeBalanceDaysRemaining));
            RaisePropertyChanged(nameof(NegativeBalanceDaysThreshold));
            RaisePropertyChanged(nameof(OverdraftThreshold));
            RaisePropertyChanged(nameof(CurrentQualifyingCardTransactions));
            RaisePropertyChanged(nameof(QualifyingCardTransactionsRemaining));
            RaisePropertyChanged(nameof(QualifyingTransactions));
        }

        public decimal AccountBalance
        {
            // A leading minus sign parses, so "-20.00" reads as -20.00.
            get => GetPerkItemValueDecimal("accountBalance");
        }

        /// <summary>
        /// Taken as sent, not derived from NegativeBalanceDaysThreshold.
        /// </summary>
        public int NegativeBalanceDaysRemaining
        {
            get => GetPerkItemValueInt("negativeBalanceDaysRemaining");
        }

        public int NegativeBalanceDaysThreshold
        {
            get => GetPerkItemValueInt("negativeBalanceDaysThreshold");
        }

        public decimal OverdraftThreshold
        {
            get => GetPerkItemValueDecimal("overdraftThreshold");
        }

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
            // Deserializes again on each read, so every access builds a new list and any failure
            // is logged each time.
            get => GetPerkItemValueList<PerkQualifyingTransaction>("qualifyingCardTransactions");
        }
    }
}
