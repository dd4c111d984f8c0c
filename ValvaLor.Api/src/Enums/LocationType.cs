namespace ValvaLor.Api.Enums
{
    public enum LocationType
    {
        /// <summary>
        /// Implicit values: Atm is 0.
        /// </summary>
        Atm,
        CashDeposit,
        // Other names the core uses for the members above, and the members it adds
        Address,
        City,
    }
}
