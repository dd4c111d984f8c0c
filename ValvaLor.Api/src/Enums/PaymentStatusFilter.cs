namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// When this is for a Bill Pay, Pending will bring back Scheduled and In Process
    /// When this is for a Transfer, Pending will bring back Scheduled
    /// </summary>
    public enum PaymentStatusFilter
    {
        /// <summary>
        /// The value 3 is not defined here; All is 4.
        /// </summary>
        Pending = 0,
        PaymentHistory = 1,
        ScheduledPayments = 2,
        All = 4,
        Scheduled = ScheduledPayments,
    }
}
