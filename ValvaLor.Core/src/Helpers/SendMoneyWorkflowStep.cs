/*
 * Steps of the send-money flow: source, destination, amount, note, then completion or review.
 */
namespace ValvaLor.Core.Helpers
{
    public enum SendMoneyWorkflowStep
    {
        None,
        Source,
        Destination,
        Amount,
        Note,
        Completed,
        ReadyForReview
    }
}
