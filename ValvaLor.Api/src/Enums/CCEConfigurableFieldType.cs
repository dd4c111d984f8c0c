namespace ValvaLor.Api.Enums
{
    public enum CCEConfigurableFieldType
    {
        /// <summary>
        /// Values are explicit and run from 0 to 5.
        /// </summary>
        IntegerField = 0,
        DecimalField = 1,
        LongField = 2,
        BooleanField = 3,
        StringField = 4,
        ObjectField = 5,
        // Other names the core uses for the members above, and the members it adds
        CurrencyInput = DecimalField,
        Unknown = 6,
    }

}
