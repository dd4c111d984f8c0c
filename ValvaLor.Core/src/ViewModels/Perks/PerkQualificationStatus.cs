namespace ValvaLor.Core.ViewModels.Perks
{
    /// <summary>
    /// Where the perks registration screen finds the customer; None when the qualification
    /// answer matches no known case.
    /// </summary>
    public enum PerkQualificationStatus
    {
        None,
        NoAccount,
        Eligible,
        NotEligible
    }
}
