namespace ValvaLor.Api.Enums
{
    public enum LocationType
    {
        /// <summary>
        /// Implicit values: Atm is 0.
        /// </summary>
        Atm,
        CashDeposit
    }
}
