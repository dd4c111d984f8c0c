/*
 * Auto-pay perk that exposes one value, the monthly discount. It is read from Values as a decimal,
 * is 0 when missing or unparsable, and is notified whenever Values is replaced.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkItemAutoPay : PerkItem
    {
        public const string PerkName = "talvozo.perks.auto.pay";

        public PerkItemAutoPay(ILogService logService)
            : base(logService)
        {
        }

        protected override void RaiseValuesPropertyChanged()
        {
            RaisePropertyChanged(nameof(MonthlyDiscount));
        }

        public decimal MonthlyDiscount
        {
            get => GetPerkItemValueDecimal("autoPayMonthlyDiscount");
        }
    }
}
