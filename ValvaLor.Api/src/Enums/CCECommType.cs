namespace ValvaLor.Api.Enums
{
    public enum CCECommType
    {
        /// <summary>
        /// Values are explicit, so the order of members does not matter.
        /// </summary>
        Servicing = 0,
        Marketing = 1,
        Notifications = 2,
        General = 3,
        // Other names the core uses for the members above, and the members it adds
        ADVANCED = 4,
        CustomComms_CustomComms = 5,
        GeneralPostedTransactions = 6,
    }
}
