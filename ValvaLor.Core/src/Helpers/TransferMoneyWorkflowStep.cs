/*
 * Steps of the transfer flow: source, destination, amount, schedule, completion and review.
 */
namespace ValvaLor.Core.Helpers
{
    public enum TransferMoneyWorkflowStep
    {
        None,
        SourceAccount,
        DestinationAccount,
        Amount,
        Schedule,
        Completed,
        ReadyForReview
    }
}
