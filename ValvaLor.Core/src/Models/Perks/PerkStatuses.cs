using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Perks
{
    /// <summary>
    /// The interest plan (APY) states PerksModel reads PerkItemInterestPlan.State by.
    /// </summary>
    public static class APYPerkStatuses
    {
        public const PerkState NotEligible = PerkState.PerkNotActive;
        public const PerkState Eligible = PerkState.InterestNotEarningAccountNeedsFunding;
        public const PerkState EligibleAndCompleted = PerkState.ActiveFromDeposits;
        public const PerkState Completed = PerkState.InterestNoActionRequired;
        public const PerkState Active = PerkState.InterestEarningNeedsQualifyingSwipes;
        public const PerkState Inactive = PerkState.InterestNotEarningNeedsQualifyingSwipes;
    }

    /// <summary>
    /// The interest plan states DisplayAccount reads PerkItemInterestPlan.State by; the two pending ones count as active.
    /// </summary>
    public static class PerkInterestPlanState
    {
        public const PerkState Active = APYPerkStatuses.Active;
        public const PerkState PendingDEC = PerkState.PendingDEC;
        public const PerkState PendingCustomerData = PerkState.PendingCustomerData;
    }

    /// <summary>
    /// The overdraft protection states PerksModel reads PerkItemOverdraftProtection.State by.
    /// </summary>
    public static class OverdraftProtectionStatuses
    {
        public const PerkState Balance = PerkState.GybNegativeBalance;
        public const PerkState NotActive = PerkState.GybDisabled;
        public const PerkState OptingIn = PerkState.GybNeedsQualifyingSwipes;
    }
}
