/*
 * Move-money states numbered 0 to 29. They share many names with PaymentStatus but not the
 * numbers: Scheduled is 6 here and 0 there.
 */
namespace ValvaLor.Api.Enums
{
    public enum MoveMoneyStatus
    {
        Unknown = 0,
        Submitted = 1,
        Cancelled = 2,
        Approved = 3,
        Rejected = 4,
        Pending = 5,
        Scheduled = 6,
        Completed = 7,
        Error = 8,
        /// <summary>
        /// Canceled (9) and Cancelled (2) are distinct values, not aliases. A check on one spelling
        /// does not match the other.
        /// </summary>
        Canceled = 9,
        Split = 10,
        InProcess = 11,
        InsufficientFunds = 12,
        Cleared = 13,
        Sent = 14,
        Declined = 15,
        Returned = 16,
        FundsCleared = 17,
        FundsOutbound = 18,
        Hold = 19,
        Processed = 20,
        Stopped = 21,
        Suspended = 22,
        Review = 23,
        Failed = 24,
        RecipientDeclined = 25,
        RecipientAccepted = 26,
        Expired = 27,
        WaitingForRecipient = 28,
        WaitForDebitCompletion = 29
    }
}
