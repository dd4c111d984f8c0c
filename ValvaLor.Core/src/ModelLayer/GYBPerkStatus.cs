/*
 * Lists GYB perk states, from not registered through active and overdrawn to not eligible.
 */
namespace ValvaLor.Core.ModelLayer
{
    public enum GYBPerkStatus
    {
        NotRegistered,
        Registered_PlanNotEligible,
        Registered_PlanUpgrade,
        Registered_NotActive,
        Active,
        Overdrawn,
        NotEligible
    }
}
