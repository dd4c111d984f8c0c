/*
 * Transfer states numbered 1 to 6. A default 0 matches no member.
 */
namespace ValvaLor.Api.Enums
{
    public enum TransferStatus
    {
        Pending = 1,
        Scheduled = 2,
        Completed = 3,
        Error = 4,
        Canceled = 5,
        Rejected = 6
    }
}
