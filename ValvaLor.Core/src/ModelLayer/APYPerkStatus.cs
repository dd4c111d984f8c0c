/*
 * Lists APY perk states from not registered, through registration and funding, to completed,
 * active and inactive; NotEligible is an alias equal to Inactive.
 */
namespace ValvaLor.Core.ModelLayer
{
    public enum APYPerkStatus
    {
        NotRegistered,
        Registered_PlanNotEligible_NotFunded,
        Registered_PlanNotEligible_Funded,
        Registered_NotFunded,
        Registered_FirstFunded,
        Completed,
        ActiveSwipesRemaining,
        Inactive,
        // Another name the brand's GYB screen uses
        NotEligible = Inactive
    }
}
