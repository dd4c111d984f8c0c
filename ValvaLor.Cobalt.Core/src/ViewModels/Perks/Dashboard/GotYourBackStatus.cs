/*
 * Unknown is 0, so an unset status value defaults to Unknown.
 */
namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public enum GotYourBackStatus
    {
        Unknown = 0,
        InactiveEligible = 1,
        ActiveNoBalance = 2,
        ActiveBalance = 3,
        InactiveNoLongerEligible = 4,
    }
}
