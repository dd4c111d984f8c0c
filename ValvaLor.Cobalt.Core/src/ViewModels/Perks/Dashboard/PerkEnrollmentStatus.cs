namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    /// <summary>
    /// Which status panel the APY perk view shows.
    /// </summary>
    public enum PerkEnrollmentStatus
    {
        Enrolled,
        NotFunded,
        InWaitingRoom,
        Expired
    }
}
