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
        Completed
    }
}
