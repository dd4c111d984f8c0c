/*
 * Instant-funding signup perk that exposes the funded amount from Values and whether the signup
 * bonus is available.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkItemInstantFundingSignup : PerkItem
    {
        public const string PerkName = "talvozo.perks.instant.funding.signup";

        public PerkItemInstantFundingSignup(ILogService logService)
            : base(logService)
        {
        }

        protected override void RaiseValuesPropertyChanged()
        {
            RaisePropertyChanged(nameof(IsSignupBonusAvailable));
            RaisePropertyChanged(nameof(FundedAmount));
        }

        public bool IsSignupBonusAvailable
        {
            // True only while State is Onhold. It is notified again when Values changes, but not
            // when State changes.
            get => State == ValvaLor.Api.Enums.PerkState.Onhold;
        }

        public decimal FundedAmount
        {
            get => GetPerkItemValueDecimal("fundedAmount");
        }
    }
}
