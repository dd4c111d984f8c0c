namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// NotAvailable is 0, the value of an unset status.
    /// </summary>
    public enum PerkQualifierStatus
    {
        NotAvailable,
        NotActive,
        Start,
        Active,
        Completed,
        // Other names the core uses: both mean no qualifier to show
        None = NotAvailable,
        Hidden = NotAvailable,
        // Other names the brand's GYB screen uses: no qualifying swipe yet, or some
        Denied = NotActive,
        Qualified = Active,
        // Another name the qualifier control uses: no qualifier to show
        NotStarted = NotAvailable
    }
}
