namespace ValvaLor.Api.Enums
{
    public enum TaxFormType
    {
        /// <summary>
        /// e1099Int is 0, which is also the default.
        /// </summary>
        e1099Int = 0,
        // Other names the core uses for the members above, and the members it adds
        Tax1099int = e1099Int,
        AccountStatement = 1,
        Admin,
    }
}
