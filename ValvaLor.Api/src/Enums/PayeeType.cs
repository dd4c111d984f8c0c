namespace ValvaLor.Api.Enums
{
    public enum PayeeType
    {
        /// <summary>
        /// Values are explicit, from 0 to 3.
        /// </summary>
        Personal = 0,
        BusinessPersonal = 1,
        Business = 2,
        Unavailable = 3,
        // Other names the core uses for the members above, and the members it adds
        Utility = Business,
        Person = Personal,
        Vendor = Business,
        Check = Unavailable + 1,
        PayeeIsTestedAsInvalid,
    }
}
