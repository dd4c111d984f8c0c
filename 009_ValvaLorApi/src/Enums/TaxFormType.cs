namespace ValvaLor.Api.Enums
{
    public enum TaxFormType
    {
        /// <summary>
        /// e1099Int is 0, which is also the default.
        /// </summary>
        e1099Int = 0,
    }
}
