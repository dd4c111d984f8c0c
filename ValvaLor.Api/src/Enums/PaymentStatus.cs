/*
 * Payment states numbered 0 to 22. They differ from MoveMoneyStatus numbers for the same names, so
 * converting between the two needs name mapping, not a cast.
 */
namespace ValvaLor.Api.Enums
{
    public enum PaymentStatus
    {
        /// <summary>
        /// Scheduled is 0, so a default or missing value reads as Scheduled.
        /// </summary>
        Scheduled = 0,
        InProcess = 1,
        InsufficientFunds = 2,
        Canceled = 3,
        Completed = 4,
        Pending = 5,
        Cleared = 6,
        Sent = 7,
        Declined = 8,
        Returned = 9,
        FundsCleared = 10,
        FundsOutbound = 11,
        Hold = 12,
        Processed = 13,
        Stopped = 14,
        Suspended = 15,
        Review = 16,
        Failed = 17,
        RecipientDeclined = 18,
        RecipientAccepted = 19,
        Expired = 20,
        WaitingForRecipient = 21,
        WaitForDebitCompletion = 22
    }
}
